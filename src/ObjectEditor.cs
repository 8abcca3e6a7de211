/// <summary>
/// The editing state that the create, edit and texture panels share.
/// </summary>
public class ObjectEditor
{
}
