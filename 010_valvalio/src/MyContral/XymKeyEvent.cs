namespace TorbeTro.MyHelper
{
    /// <summary>Argument of JjDataGridView's navigation-key events (declared nowhere else).</summary>
    public class XymKeyEvent : System.EventArgs
    {
    }
}
