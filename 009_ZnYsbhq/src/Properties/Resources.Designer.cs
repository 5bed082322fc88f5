namespace ZnYsbhq.Properties
{
  [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  [System.Diagnostics.DebuggerNonUserCode]
  internal class Resources
  {
    private static System.Resources.ResourceManager resourceMan;
    private static System.Globalization.CultureInfo resourceCulture;

    static Resources()
    {
      obvozo.Startup();
    }

    internal Resources()
    {
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Resources.ResourceManager ResourceManager
    {
      get
      {
        if (object.ReferenceEquals(resourceMan, null))
        {
          resourceMan = new System.Resources.ResourceManager("ZnYsbhq.Properties.Resources", typeof(Resources).Assembly);
        }
        return resourceMan;
      }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Globalization.CultureInfo Culture
    {
      set
      {
        resourceCulture = value;
      }
    }

    internal static System.Drawing.Bitmap _00025
    {
      get
      {
        object obj = ResourceManager.GetObject("00025", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap ajb121
    {
      get
      {
        object obj = ResourceManager.GetObject("ajb121", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap exit
    {
      get
      {
        object obj = ResourceManager.GetObject("exit", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap gif_45_029
    {
      get
      {
        object obj = ResourceManager.GetObject("gif_45_029", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap gif_45_070
    {
      get
      {
        object obj = ResourceManager.GetObject("gif_45_070", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap gif_46_030
    {
      get
      {
        object obj = ResourceManager.GetObject("gif_46_030", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap gif_48_020
    {
      get
      {
        object obj = ResourceManager.GetObject("gif_48_020", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap gif_48_030
    {
      get
      {
        object obj = ResourceManager.GetObject("gif_48_030", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap gif_48_038
    {
      get
      {
        object obj = ResourceManager.GetObject("gif_48_038", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap gif_48_059
    {
      get
      {
        object obj = ResourceManager.GetObject("gif_48_059", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap gif_48_063
    {
      get
      {
        object obj = ResourceManager.GetObject("gif_48_063", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap gif_48_069
    {
      get
      {
        object obj = ResourceManager.GetObject("gif_48_069", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap gif_48_072
    {
      get
      {
        object obj = ResourceManager.GetObject("gif_48_072", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap jb233
    {
      get
      {
        object obj = ResourceManager.GetObject("jb233", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap jb914
    {
      get
      {
        object obj = ResourceManager.GetObject("jb914", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap jb988
    {
      get
      {
        object obj = ResourceManager.GetObject("jb988", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap jbhelp
    {
      get
      {
        object obj = ResourceManager.GetObject("jbhelp", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap jbno
    {
      get
      {
        object obj = ResourceManager.GetObject("jbno", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap png134
    {
      get
      {
        object obj = ResourceManager.GetObject("png134", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap rs_pic
    {
      get
      {
        object obj = ResourceManager.GetObject("rs_pic", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap save1
    {
      get
      {
        object obj = ResourceManager.GetObject("save1", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap soft010
    {
      get
      {
        object obj = ResourceManager.GetObject("soft010", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap soft057
    {
      get
      {
        object obj = ResourceManager.GetObject("soft057", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap soft068
    {
      get
      {
        object obj = ResourceManager.GetObject("soft068", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap soft205
    {
      get
      {
        object obj = ResourceManager.GetObject("soft205", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap soft337
    {
      get
      {
        object obj = ResourceManager.GetObject("soft337", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }

    internal static System.Drawing.Bitmap tool
    {
      get
      {
        object obj = ResourceManager.GetObject("tool", resourceCulture);
        return (System.Drawing.Bitmap)obj;
      }
    }
  }
}
