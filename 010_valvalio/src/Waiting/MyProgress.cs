/*
 * An empty class that has only a parameterless constructor.
 */
namespace valvalio.Waiting
{
    public class MyProgress
    {
        public MyProgress()
        {
        }
    }
}
