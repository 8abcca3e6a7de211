/*
 * Manages three child panels for creating, editing and texturing objects, each found by its
 * manager component type. Awake hides all three. Callers then pass one ObjectEditor to every
 * manager, set or toggle the create panel, set the edit panel and toggle the texture panel.
 */
using UnityEngine;

public class WorldClientUIManager : MonoBehaviour
{
    protected void Awake()
    {
        // Lookups pass true so inactive children are found; without it, panels hidden here could
        // not be found later.
        GetComponentInChildren<CreatePanelManager>(true).gameObject.SetActive(false);
        GetComponentInChildren<EditPanelManager>(true).gameObject.SetActive(false);
        GetComponentInChildren<TexturePanelManager>(true).gameObject.SetActive(false);
    }

    public void SetObjectEditor(ObjectEditor objectEditor)
    {
        GetComponentInChildren<CreatePanelManager>(true).SetObjectEditor(objectEditor);
        GetComponentInChildren<EditPanelManager>(true).SetObjectEditor(objectEditor);
        GetComponentInChildren<TexturePanelManager>(true).SetObjectEditor(objectEditor);
    }

    public void SetCreatePanelActive(bool active)
    {
        GetComponentInChildren<CreatePanelManager>(true).gameObject.SetActive(active);
    }

    public void ToggleCreatePanel()
    {
        GameObject panel = GetComponentInChildren<CreatePanelManager>(true).gameObject;
        // Flips the panel's own activeSelf flag, which changes even while a parent is inactive.
        panel.SetActive(!panel.activeSelf);
    }

    public void SetEditPanelActive(bool active)
    {
        GetComponentInChildren<EditPanelManager>(true).gameObject.SetActive(active);
    }

    public void ToggleTexturePanel()
    {
        GameObject panel = GetComponentInChildren<TexturePanelManager>(true).gameObject;
        panel.SetActive(!panel.activeSelf);
    }
}
