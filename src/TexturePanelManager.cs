/*
 * Holds the last ObjectEditor handed to SetObjectEditor; it is null until that is called.
 */
using UnityEngine;

public class TexturePanelManager : MonoBehaviour
{
    private ObjectEditor objectEditor;

    public void SetObjectEditor(ObjectEditor objectEditor)
    {
        this.objectEditor = objectEditor;
    }
}
