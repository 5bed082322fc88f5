namespace Configuration.Models
{
    /// <summary>
    /// Settings loader held by the materials editors (006); nothing of it is called yet.
    /// </summary>
    public class ConfigLoader
    {
    }
}
