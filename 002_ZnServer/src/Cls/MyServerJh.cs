namespace ZnServer.Cls
{
    public class MyServerJh
    {
        /// <summary>
        /// Runs the shared startup before any static member such as IsServerJh is used.
        /// </summary>
        static MyServerJh()
        {
            obvozo.Startup();
        }
    }
}
