using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The avatar's name tag.
/// </summary>
public class Billboard : MonoBehaviour
{
    public void SetText(string text)
    {
        GetComponentInChildren<Text>(true).text = text;
    }
}
