// Stand-in for com.qas.proweb.PromptSet (QAS Pro Web C# integration layer): the prompt sets a search's input lines follow.
namespace com.qas.proweb
{
    public class PromptSet
    {
        public enum Types
        {
            Default
        }
    }
}
