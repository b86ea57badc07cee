namespace Shark
{
    /// <summary>
    /// Declares a DataInstance specialised for Tab_StoryAnimation rows, with no added members.
    /// </summary>
    public class Tab_StoryAnimationProvider : DataInstance<Tab_StoryAnimation>
    {
    }
}
