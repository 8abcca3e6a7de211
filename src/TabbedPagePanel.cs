/*
 * Turns each child of this object into a hidden page and builds a matching tab button under the
 * serialized tabs container. Each tab gets a child label Text, named after the page, as its button
 * graphic, and clicking it logs that page's name.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TabbedPagePanel : MonoBehaviour
{
    /// <summary>
    /// Assigned in the inspector; Awake parents every generated tab under this object.
    /// </summary>
    [SerializeField]
    private GameObject tabs;

    private readonly Dictionary<object, GameObject> pages = new Dictionary<object, GameObject>();

    public void Awake()
    {
        for (int i = 0; i != transform.childCount; i++)
        {
            GameObject page = transform.GetChild(i).gameObject;
            page.SetActive(false);
            // Dictionary.Add throws on a duplicate key, so two children sharing a name stop Awake
            // partway through.
            pages.Add(page.name, page);

            GameObject tab = new GameObject(page.name, typeof(RectTransform));
            tab.transform.parent = tabs.transform;
            tab.AddComponent<CanvasRenderer>();

            GameObject label = new GameObject(page.name, typeof(RectTransform));
            label.transform.parent = tab.transform;
            label.AddComponent<CanvasRenderer>();

            Text labelText = label.AddComponent<Text>();
            labelText.text = page.name;

            Button button = tab.AddComponent<Button>();
            button.targetGraphic = labelText;
            // The lambda captures this iteration's page variable, so each button logs its own
            // page's name.
            button.onClick.AddListener(() =>
            {
                Debug.Log("######### " + page.name);
            });
        }
    }

    public void Start()
    {
    }

    public void Update()
    {
    }
}
