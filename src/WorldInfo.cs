/// <summary>
/// Holds a world's uuid, title and owner, set only in the constructor and read back through one
/// getter each.
/// </summary>
public class WorldInfo
{
    private string uuid;
    private string title;
    private string owner;

    public WorldInfo(string uuid, string title, string owner)
    {
        this.uuid = uuid;
        this.title = title;
        this.owner = owner;
    }

    public string GetUUID()
    {
        return uuid;
    }

    public string GetTitle()
    {
        return title;
    }

    public string GetOwner()
    {
        return owner;
    }
}
