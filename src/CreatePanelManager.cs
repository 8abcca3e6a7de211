/*
 * Keeps the last ObjectEditor given to SetObjectEditor; each call replaces the one before.
 */
using UnityEngine;

public class CreatePanelManager : MonoBehaviour
{
    private ObjectEditor objectEditor;

    public void SetObjectEditor(ObjectEditor objectEditor)
    {
        this.objectEditor = objectEditor;
    }
}
