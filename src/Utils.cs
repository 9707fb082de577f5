/*
 * Keeps a day counter in an NTFS alternate data stream attached to a settings file in the roaming
 * application data folder. IsStreamOkay derives a cache path from the host's registry root and
 * copies that cache to the settings path when the file is absent. It then opens a named stream on
 * the file through raw kernel32 calls. On first use it writes today's date and returns 0. After
 * that it returns the number of whole days since the stored date, and inside its try block any
 * failure is logged and returns -1.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using SyvoRix.VS10X.Common;
using EnvDTE80;

namespace SyvoRix.VS10X.XComments
{
	internal static class Utils
  {
	  /// <summary>
	  /// Standard Win32 access, share and creation-disposition flags passed to CreateFile.
	  /// </summary>
	  private const uint GENERIC_WRITE = 0x40000000;
	  private const uint GENERIC_READ = 0x80000000;
	  private const uint FILE_SHARE_READ = 0x00000001;
	  private const uint FILE_SHARE_WRITE = 0x00000002;
	  private const uint CREATE_NEW = 1;
	  private const uint CREATE_ALWAYS = 2;
	  private const uint OPEN_EXISTING = 3;
	  private const uint OPEN_ALWAYS = 4;

    [DllImport("kernel32", SetLastError = true)]
	  private static extern uint GetFileSize(IntPtr handle, IntPtr size);

	  [DllImport("kernel32", SetLastError = true)]
	  private static extern uint ReadFile(
	    IntPtr handle,
	    byte[] buffer,
	    uint byteToRead,
	    ref uint bytesRead,
	    IntPtr lpOverlapped);

	  [DllImport("kernel32", SetLastError = true)]
	  private static extern IntPtr CreateFile(
	    string filename,
	    uint desiredAccess,
	    uint shareMode,
	    IntPtr attributes,
	    uint creationDisposition,
	    uint flagsAndAttributes,
	    IntPtr templateFile);

    [DllImport("kernel32.dll", SetLastError = true)]
	  private static extern bool WriteFile(
	    IntPtr hFile,
	    [In] byte[] lpBuffer,
	    uint nNumberOfBytesToWrite,
	    out uint lpNumberOfBytesWritten,
	    IntPtr lpOverlapped);

	  [DllImport("kernel32.dll", SetLastError = true)]
	  private static extern bool CloseHandle(IntPtr hFile);

	  internal static int IsStreamOkay(DTE2 dte2)
	  {
		  string key = "commentextender_fr50";
      string regfolder = dte2.RegistryRoot;
      // Only roots beginning with "Software" (a case-sensitive check) can be mapped to a local
      // folder; any other root returns -1.
      if (!regfolder.StartsWith("Software"))
      {
        return -1;
      }
      string loadPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
      // Drops the leading "Software" segment, so a root such as Software\A\10.0 becomes the local
      // application data path followed by \A\10.0.
      loadPath += regfolder.Substring("software".Length);
      string cachename = loadPath + "\\ComponentModelCache\\Microsoft.VisualStudio.Default.cache";

	    string ext = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\VisualStudio\10.0\toolbox.settings";
      if (!File.Exists(ext))
      {
        // This copy runs before the try block, so if the cache file is absent the exception leaves
        // the method rather than producing -1.
        File.Copy(cachename, ext);
      }
      if (!File.Exists(ext))
      {
        Xout.LogExc("Could not create pdata");
        return -1;
      }
      // The colon suffix names an alternate data stream of the file, not its main content.
      string data = ext + ":vs10x_" + key;

      try
      {
        // open the existing file for reading          
        IntPtr handle = CreateFile(
          data,
          GENERIC_READ,
          FILE_SHARE_READ,
          IntPtr.Zero,
          OPEN_EXISTING,
          0,
          IntPtr.Zero);

        // A handle of -1 (INVALID_HANDLE_VALUE) means the stream cannot be opened, so it is
        // created and seeded with today's date.
        if (handle == new IntPtr(-1))
        {
          handle = CreateFile(
            data,
            GENERIC_WRITE, 
            FILE_SHARE_WRITE,
            IntPtr.Zero,
            CREATE_ALWAYS,
            0,
            IntPtr.Zero);

          // Stores the decimal text of DateTime.ToBinary one byte per character; the digits and
          // minus sign are ASCII, so the byte cast keeps them intact.
          string qq = (DateTime.Today.ToBinary().ToString());
          char[] chars = qq.ToCharArray();
          byte[] buf = new byte[chars.GetLength(0)];
          for (int i = 0; i < chars.GetLength(0); i++)
          {
            buf[i] = (byte)chars[i];
          }
          uint write = 0;
          WriteFile(handle, buf, (uint)buf.Length, out write, IntPtr.Zero);
          CloseHandle(handle);
          return 0;
        }
        // Passing a null high-word pointer means only the low 32 bits of the size come back, which
        // is enough for this short text.
        uint size = GetFileSize(handle, IntPtr.Zero);
        byte[] text = new byte[size];
        uint read = 0;
        ReadFile(handle, text, size, ref read, IntPtr.Zero);
        CloseHandle(handle);
        char[] chars2 = new char[text.GetLength(0)];
        for (int i = 0; i < text.GetLength(0); i++)
          chars2[i] = (char)text[i];
        string zz = new string(chars2);
        // Content that does not parse as an Int64 throws and ends in the -1 path.
        long qqq = Convert.ToInt64(zz);
        DateTime dd = DateTime.FromBinary(qqq);
        TimeSpan timestamp = DateTime.Today - dd;
        // Example: a date stored three days before today returns 3.
        return timestamp.Days;
      }
      catch (Exception xc)
      {
        Xout.LogExc(xc);
        return -1;
      }

    }
  }
}
