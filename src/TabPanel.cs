/*
 * Holds a private map from keys to game objects for a panel; the loop in Awake visits each child
 * index.
 */
using System.Collections.Generic;
using UnityEngine;

public class TabPanel : MonoBehaviour
{
    private readonly Dictionary<object, GameObject> tabs = new Dictionary<object, GameObject>();

    public void Awake()
    {
        for (int i = 0; i != transform.childCount; i++)
        {
        }
    }

    public void Start()
    {
    }

    public void Update()
    {
    }
}
