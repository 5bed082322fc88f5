/*
 * Loads a native runtime library. The types shown call Startup from their static constructors.
 * When ImportRuntimeSize is nonzero, Startup first copies the library out of the executable's tail
 * into the program folder, or into the temp folder after adding that folder to an environment
 * variable. LoadRuntimes then finds the module's base in memory and has the library check the
 * runtime, turning a nonzero result into an exception. Finally it hands the base to the library's
 * main entry. GetString later fetches strings by index through the same library with that stored
 * base.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Runtime.InteropServices;

public class obvozo
{
  /// <summary>
  /// LoadRuntimes sets this flag before the native calls, then overwrites it with MainDLL's result.
  /// A false result lets a later Startup try again. An exception thrown after it is set leaves it
  /// true, so loading is not retried.
  /// </summary>
  private static bool started = false;
  /// <summary>
  /// Written by LoadRuntimes; GetString passes it to the library.
  /// </summary>
  private static IntPtr AppImageBase = IntPtr.Zero;
  /// <summary>
  /// Byte count of the library stored at the end of the executable. While it is zero, ImportRuntime
  /// returns at once and writes nothing.
  /// </summary>
  private static int ImportRuntimeSize = 0;

  /// <summary>
  /// LoadRuntimes only ever picks x86 or x64, by pointer size.
  /// </summary>
  public enum WindowsDlls
  {
    Unknown = 0,
    x86 = 1,
    ARM = 2,
    x64 = 3
  }

  [DllImport("KERNEL32.DLL", EntryPoint = "GetModuleHandleA", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
  static extern IntPtr GetModuleHandle(string moduleName);

  [DllImport("KERNEL32.DLL", EntryPoint = "SetEnvironmentVariableA", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
  static extern bool SetEnvironmentVariable(string name, string value);

  /// <summary>
  /// Each entry is declared twice, for the 32-bit and the 64-bit library; callers choose by
  /// IntPtr.Size.
  /// </summary>
  [DllImport("znab.dll", EntryPoint = "CheckRuntime", CharSet = CharSet.Unicode, SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
  static extern int CheckRuntime(IntPtr imageBase);

  [DllImport("znab.dll", EntryPoint = "MainDLL", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
  static extern bool MainDLL(IntPtr runtimeHandle, IntPtr imageBase);

  [DllImport("znab.dll", EntryPoint = "GetModuleBase", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
  static extern IntPtr GetModuleBase(string moduleName);

  [DllImport("znab.dll", EntryPoint = "EncryptString", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
  static extern IntPtr EncryptString(IntPtr imageBase, int index);

  [DllImport("znab64.dll", EntryPoint = "CheckRuntime", CharSet = CharSet.Unicode, SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
  static extern int CheckRuntime64(IntPtr imageBase);

  [DllImport("znab64.dll", EntryPoint = "MainDLL", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
  static extern bool MainDLL64(IntPtr runtimeHandle, IntPtr imageBase);

  [DllImport("znab64.dll", EntryPoint = "GetModuleBase", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
  static extern IntPtr GetModuleBase64(string moduleName);

  [DllImport("znab64.dll", EntryPoint = "EncryptString", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
  static extern IntPtr EncryptString64(IntPtr imageBase, int index);

  /// <summary>
  /// ASCII decoding turns each byte into one character.
  /// </summary>
  static string ByteToString(byte[] bytes)
  {
    string text = System.Text.Encoding.ASCII.GetString(bytes);
    return text;
  }

  static string ByteToString(byte[] bytes, int index, int count)
  {
    string text = System.Text.Encoding.ASCII.GetString(bytes, index, count);
    return text;
  }

  static string GetRuntimeName()
  {
    /* = "znab.dll" */
    byte[] ByteName = new byte[8];
    ByteName[0] = 122;
    ByteName[1] = 110;
    ByteName[2] = 97;
    ByteName[3] = 98;
    ByteName[4] = 46;
    ByteName[5] = 100;
    ByteName[6] = 108;
    ByteName[7] = 108;
    return ByteToString(ByteName);
  }

  /// <summary>
  /// The finally block makes LicenseHelper run even when extraction or loading throws. The
  /// exception still propagates, so the calling type's static constructor fails.
  /// </summary>
  public static void Startup() //默认调用函数
  {
    if (!started)
    {
      try
      {
        // Extraction comes first because the later native calls load the library file it writes.
        ImportRuntime(System.AppDomain.CurrentDomain.BaseDirectory);
        LoadRuntimes();
      }
      finally
      {
        LicenseHelper();
      }
    }
  }

  static void LicenseHelper()
  {
  }

  static bool ImportRuntime(string baseDirectory)
  {
    if (ImportRuntimeSize == 0)
    {
      return true;
    }
    // "/:;\path"
    byte[] ByteSlashPath = new
    byte[12];
    ByteSlashPath[0] = 47;
    ByteSlashPath[1] = 58;
    ByteSlashPath[2] = 59;
    ByteSlashPath[3] = 92;
    ByteSlashPath[4] = 112;
    ByteSlashPath[5] = 97;
    ByteSlashPath[6] = 116;
    ByteSlashPath[7] = 104;
    ByteSlashPath[8] = 0;
    try
    {
      string runtimeName = default, assemblyPath = default, directory = default, targetDirectory = default;
      runtimeName = GetRuntimeName();
      assemblyPath = Assembly.GetExecutingAssembly().Location;
      // Makes the directory end with the one-character slice at index 3 before the library name is
      // appended.
      if (baseDirectory.Substring(baseDirectory.Length - 1, 1) == ByteToString(ByteSlashPath, 3, 1))
      {
        directory = baseDirectory;
      }
      else
      {
        directory = baseDirectory + ByteToString(ByteSlashPath, 3, 1);
      }
      targetDirectory = directory;

      // An existing file is kept; the library is written only when missing.
      if (!File.Exists(targetDirectory + runtimeName))
      {
        try
        {
          // The buffer has one spare byte; only ImportRuntimeSize bytes are read and written.
          byte[] RunBuffer = new byte[ImportRuntimeSize + 1];
          FileStream sourceStream = new
          FileStream(assemblyPath, FileMode.Open, FileAccess.Read, FileShare.Read);
          // The library occupies the executable's last ImportRuntimeSize bytes: a 5,000-byte file
          // with size 1,000 is read from offset 4,000.
          int offset = (int)sourceStream.Length - ImportRuntimeSize;
          sourceStream.Seek(offset, SeekOrigin.Begin);
          sourceStream.Read(RunBuffer, 0, ImportRuntimeSize);
          sourceStream.Close();
          FileStream targetStream = new
          FileStream(targetDirectory + runtimeName, FileMode.Create, FileAccess.Write, FileShare.Write);
          targetStream.Seek(0L, SeekOrigin.Begin);
          targetStream.Write(RunBuffer, 0, ImportRuntimeSize);
          targetStream.Close();
        }
        catch
        {
          // On any failure beside the executable, the temp folder is used instead and given the
          // same trailing slice.
          directory = Path.GetTempPath();
          if (directory.Substring(directory.Length - 1, 1) != ByteToString(ByteSlashPath, 3, 1))
          {
            targetDirectory = directory + ByteToString(ByteSlashPath, 3, 1);
          }
          else
          {
            targetDirectory = directory;
          }
          // The variable named by the slice at indexes 4–7 is read. When the folder is not yet in
          // it, the folder is appended after the slice at index 2, with slice 0 characters turned
          // into slice 3 characters, so repeated calls don't grow it. A missing variable makes
          // IndexOf throw, and the outer catch then returns false.
          string pathVariable = Environment.GetEnvironmentVariable(ByteToString(ByteSlashPath, 4, 4));

          if (pathVariable.IndexOf(targetDirectory) == -1)
          {
            SetEnvironmentVariable(ByteToString(ByteSlashPath, 4, 4), pathVariable + ByteToString(ByteSlashPath, 2, 1) + targetDirectory.Replace(ByteToString(ByteSlashPath, 0, 1), ByteToString(ByteSlashPath, 3, 1)));
          }

          // Same copy as above into the temp folder, again skipped when the file exists.
          if (!File.Exists(targetDirectory + runtimeName))
          {
            byte[] tempBuffer = new byte[ImportRuntimeSize + 1];
            FileStream tempSource = new FileStream(assemblyPath, FileMode.Open, FileAccess.Read, FileShare.Read);
            int tempOffset = (int)tempSource.Length - ImportRuntimeSize;
            tempSource.Seek(tempOffset, SeekOrigin.Begin);
            tempSource.Read(tempBuffer, 0, ImportRuntimeSize);
            tempSource.Close();
            FileStream tempTarget = new
            FileStream(targetDirectory + runtimeName, FileMode.Create, FileAccess.Write, FileShare.Write);
            tempTarget.Seek(0L, SeekOrigin.Begin);
            tempTarget.Write(tempBuffer, 0, ImportRuntimeSize);
            tempTarget.Close();
          }
        }
      }
      // True even when nothing was written; Startup ignores the result.
      return true;
    }
    catch
    {
      return false;
    }
  }

  /// <summary>
  /// Relies on AppImageBase set by LoadRuntimes; the library returns a pointer to an ANSI string,
  /// which is copied into a managed string.
  /// </summary>
  public static string GetString(uint index)
  {
    string text = "";
    if (IntPtr.Size == 4)
    {
      text = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(EncryptString(AppImageBase, (int)index));
    }
    else
    {
      text = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(EncryptString64(AppImageBase, (int)index));
    }

    return text;
  }

  static void LoadRuntimes()
  {
    IntPtr imageBase = IntPtr.Zero;
    string modulePath, runtimeName;
    WindowsDlls runtimeKind;
    int checkResult;
    IntPtr runtimeHandle;

    // Repeats Startup's check on the shared flag, so one run of the process enters this block at
    // most once unless MainDLL returns false.
    if (!started)
    {
      started = true;
      if (System.IntPtr.Size == 4)
      {
        runtimeKind = WindowsDlls.x86;
      }
      else
      {
        runtimeKind = WindowsDlls.x64;
      }

      // Falls back to the executable's file name when Location is empty. When GetModuleHandle
      // finds no loaded module by that name and returns zero, the library's own lookup is tried.
      modulePath = Assembly.GetExecutingAssembly().Location;
      if (modulePath == "")
      {
        modulePath = "智能私人隐私保护器.exe";
      }
      imageBase = GetModuleHandle(modulePath);
      if (imageBase == IntPtr.Zero)
      {
        if (runtimeKind == WindowsDlls.x86)
        {
          imageBase = GetModuleBase("智能私人隐私保护器.exe");
        }
        else
        {
          imageBase = GetModuleBase64("智能私人隐私保护器.exe");
        }
      }
      if (imageBase == IntPtr.Zero)
      {
        throw new System.Exception("Not find manager image of memory, Program exception !");
      }

      AppImageBase = imageBase;
      runtimeName = GetRuntimeName();
      checkResult = 5;

      if (runtimeKind == WindowsDlls.x86)
      {
        checkResult = CheckRuntime(imageBase);
      }
      else
      {
        checkResult = CheckRuntime64(imageBase);
      }

      // Zero means the check passed; codes 1 to 5 each get their own message, and any other value
      // gets a generic one.
      if (checkResult != 0)
      {
        if (checkResult == 1)
        {
          throw new System.Exception("Not find Framework Runtime, Please check you Framework!\n\r");
        }
        else if (checkResult == 2)
        {
          throw new System.Exception("The Frmaework version is not support, please update your framework or restart setup .NET framework\n\rPlease get a new runtime support to website http://www.maxtocode.com/FrameworkSupport.html\n\r");
        }
        else if (checkResult == 3)
        {
          throw new System.Exception("The Frmaework version is not support, please update your framework or restart setup .NET framework\n\rPlease get a new runtime support to website http://www.maxtocode.com/FrameworkSupport.html\n\rError Code : 0x0003\n\r");
        }
        else if (checkResult == 4)
        {
          throw new System.Exception("Maker Decoder Error\n\r");
        }
        else if (checkResult == 5)
        {
          throw new System.Exception("Imports Runtime DLL is Error\n\r");
        }
        else
        {
          throw new System.Exception("UNKWON ERROR");
        }
      }

      // The library's handle is looked up by the same name it was written under, then passed with
      // the module base to the main entry.
      runtimeHandle = GetModuleHandle(runtimeName);
      if (runtimeKind == WindowsDlls.x86)
      {
        started = MainDLL(runtimeHandle, imageBase);
      }
      else
      {
        started = MainDLL64(runtimeHandle, imageBase);
      }
    }
  }
}
