namespace Shark
{
    /// <summary>
    /// Declares a DataInstance specialised for Tab_StoryPlayerEffect rows, with no added members.
    /// </summary>
    public class Tab_StoryPlayerEffectProvider : DataInstance<Tab_StoryPlayerEffect>
    {
    }
}
