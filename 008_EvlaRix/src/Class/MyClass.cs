namespace EvlaRix.Class
{
    /// <summary>
    ///公共类
    /// </summary>
    public class MyClass
    {
        /// <summary>
        ///构造函数
        /// </summary>
        public MyClass()
        {
        }
    }
}
