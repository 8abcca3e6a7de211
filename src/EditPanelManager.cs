/*
 * Stores the ObjectEditor passed to SetObjectEditor, replacing any earlier one.
 */
using UnityEngine;

public class EditPanelManager : MonoBehaviour
{
    private ObjectEditor objectEditor;

    public void SetObjectEditor(ObjectEditor objectEditor)
    {
        this.objectEditor = objectEditor;
    }
}
