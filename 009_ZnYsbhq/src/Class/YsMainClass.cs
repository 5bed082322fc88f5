namespace ZnYsbhq.Class
{
  class YsMainClass
  {
    public static string _strUserName, _strUserPass;

    /// <summary>
    /// Making the first use of this class's static fields start the runtime.
    /// </summary>
    static YsMainClass()
    {
      obvozo.Startup();
    }
  }
}
