/*
 * Declares a class that holds one static MyCommon instance, shared across all its instances.
 */
using App.Model;
using valvalio.MyClass;

namespace ZendaDex.SqClass
{
    public class MySqClass
    {
        private static readonly MyCommon Mycommon = new MyCommon();
    }
}
