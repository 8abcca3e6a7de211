using UnityEngine;

public class VirtualBodyController : MonoBehaviour 
{
    [SerializeField]
    private Billboard nameplate;
    [SerializeField]
    private SkinnedMeshRenderer skin;

    /// <summary>
    /// The alias is shown as given on the name tag.
    /// </summary>
    public void SetAvatarAlias(string alias)
    {
        nameplate.SetText(alias);
    }

    public void SetAvatarColor(Color color)
    {
        // Accessing material gives this renderer its own material instance, so the colour change
        // stays on this avatar.
        skin.material.SetColor("_Color", color);
    }

	// Start is called before the first frame update
	void Start()
    {
	 
	}

    // Update is called once per frame
    void Update() 
{

    }
}
