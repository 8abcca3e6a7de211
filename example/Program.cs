// The start: does the Unity engine's part for the scripts in src/ and no more: builds the objects,
// sets their serialized fields, sends Awake, clicks the buttons. Arguments: TITLE OWNER ALIAS R,G,B PAGE...
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// A new random GUID becomes the world's id, so the printed id differs on each run.
WorldInfo world = new WorldInfo(Guid.NewGuid().ToString(), args[0], args[1]);
Console.WriteLine($"World {world.GetTitle()} of {world.GetOwner()}, id {world.GetUUID()}");

GameObject avatar = new GameObject("avatar");
VirtualBodyController body = avatar.AddComponent<VirtualBodyController>();
SkinnedMeshRenderer skin = avatar.AddComponent<SkinnedMeshRenderer>();
GameObject nameplate = Child(avatar, "nameplate");
// Billboard's child search checks this object's own components first, so it finds this Text.
Text tag = nameplate.AddComponent<Text>();
Set(body, "nameplate", nameplate.AddComponent<Billboard>());
Set(body, "skin", skin);
body.SetAvatarAlias(args[2]);
// "1,0.5,0" gives 1, 0.5 and 0; fewer than three parts throws at the next line.
float[] rgb = args[3].Split(',').Select(float.Parse).ToArray();
body.SetAvatarColor(new Color(rgb[0], rgb[1], rgb[2]));
Color color = skin.material.GetColor("_Color");
Console.WriteLine($"Name tag {tag.text}, {color.r},{color.g},{color.b}");

GameObject pages = new GameObject("pages");
foreach (string page in args.Skip(4))
{
    Child(pages, page);
}
GameObject tabs = new GameObject("tabs");
TabbedPagePanel pagePanel = pages.AddComponent<TabbedPagePanel>();
Set(pagePanel, "tabs", tabs);
// Called by hand after the tabs field is set, as Unity fills serialized fields before Awake.
pagePanel.Awake();
Console.WriteLine("Pages shown: " + Shown(pages));
for (int i = 0; i != tabs.transform.childCount; i++)
{
    // The true argument also finds buttons on inactive objects; a tab without a button makes this
    // line throw.
    tabs.transform.GetChild(i).GetComponentInChildren<Button>(true).onClick.Invoke();
}

GameObject ui = new GameObject("ui");
Child(ui, "create").AddComponent<CreatePanelManager>();
Child(ui, "edit").AddComponent<EditPanelManager>();
Child(ui, "texture").AddComponent<TexturePanelManager>();
WorldClientUIManager manager = ui.AddComponent<WorldClientUIManager>();
// Awake is non-public, so it is found and invoked through reflection.
typeof(WorldClientUIManager).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, null);
manager.SetObjectEditor(new ObjectEditor());
Console.WriteLine("Panels shown: " + Shown(ui));
// The tests expect these calls to show create, edit and texture, and then edit alone.
manager.ToggleCreatePanel();
manager.SetEditPanelActive(true);
manager.ToggleTexturePanel();
Console.WriteLine("Panels shown: " + Shown(ui));
manager.SetCreatePanelActive(false);
manager.ToggleTexturePanel();
Console.WriteLine("Panels shown: " + Shown(ui));

static GameObject Child(GameObject parent, string name)
{
    GameObject child = new GameObject(name);
    child.transform.parent = parent.transform;
    return child;
}

// Finds a non-public instance field by its exact name; a wrong name gives null, and then this call
// throws.
static void Set(object target, string field, object value)
{
    target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
}

// Names of direct children whose own active flag is set, separated by spaces; no such child gives
// an empty string.
static string Shown(GameObject parent)
{
    return string.Join(" ", Enumerable.Range(0, parent.transform.childCount)
        .Select(i => parent.transform.GetChild(i).gameObject).Where(child => child.activeSelf).Select(child => child.name));
}
