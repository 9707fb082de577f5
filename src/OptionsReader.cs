/*
 * Computes font sizes for the enlarged and reduced comment styles by scaling DefaultFontSize by
 * percentages read from the current user's registry. Each size property looks up its own named
 * value and falls back to its built-in default percentage. It multiplies, then truncates the
 * product to an int. DefaultFontSize must be assigned before any size is read, because while it is
 * still 0 every size comes out as 0.
 */
using System;
using SyvoRix.VS10X.Common;
using Microsoft.Win32;
namespace SyvoRix.VS10X.XComments
{
  internal static class OptionsReader
  {
    /// <summary>
    /// Base point size that all four percentages scale; it stays 0 until a caller assigns it.
    /// </summary>
    public static int DefaultFontSize { get; set; }

    public static int DefaultPercentageSizeXL { get { return 140; } }
    public static int DefaultPercentageSizeXXL { get { return 200; } }
    public static int DefaultPercentageSizeXS { get { return 85; } }
    public static int DefaultPercentageSizeXXS { get { return 70; } }

    public static string NamePercentageSizeXL { get { return "PercentXSize1Comments"; } }
    public static string NamePercentageSizeXXL { get { return "PercentXSize2Comments"; } }
    public static string NamePercentageSizeXS { get { return "PercentXSize1CommentsSmall"; } }
    public static string NamePercentageSizeXXS { get { return "PercentXSize2CommentsSmall"; } }

    public static int SizeXL
    {
      get
      {
        try
        {

          // Example: with DefaultFontSize 10 and no stored value, 140 / 100 = 1.4 gives 14. The
          // int cast truncates, so size 11 at the XS default of 85 gives 9.35 and then 9.
          double percentage = (double)_GetSize(NamePercentageSizeXL, DefaultPercentageSizeXL) / 100;
          return (int)(DefaultFontSize * percentage);
        } 
        catch (Exception ex)
        {
          Xout.LogExc(ex);
          // Any failure is logged and reported as size 0.
          return 0;
        }
      }
    }

    public static int SizeXXL
    {
      get
      {
        try
        {

          double percentage = (double)_GetSize(NamePercentageSizeXXL, DefaultPercentageSizeXXL) / 100;
          return (int)(DefaultFontSize * percentage);
        }
        catch (Exception ex)
        {
          Xout.LogExc(ex);
          return 0;
        }
      }
    }

    public static int SizeXS
    {
      get
      {
        try
        {

          double percentage = (double)_GetSize(NamePercentageSizeXS, DefaultPercentageSizeXS) / 100;
          return (int)(DefaultFontSize * percentage);
        }
        catch (Exception ex)
        {
          Xout.LogExc(ex);
          return 0;
        }
      }
    }

    public static int SizeXXS
    {
      get
      {
        try
        {

          double percentage = (double)_GetSize(NamePercentageSizeXXS, DefaultPercentageSizeXXS) / 100;
          return (int)(DefaultFontSize * percentage);
        }
        catch (Exception ex)
        {
          Xout.LogExc(ex);
          return 0;
        }
      }
    }

    /// <summary>
    /// Returns one integer percentage stored under the configured subkey of HKEY_CURRENT_USER,
    /// creating the subkey first if it is missing.
    /// </summary>
    private static int _GetSize(string regValueName, int defaultValue)
    {
      string key = Properties.Resources.regkey;
      RegistryKey subKey = null;
      try
      {
        subKey = Registry.CurrentUser.OpenSubKey(key, false) ?? Registry.CurrentUser.CreateSubKey(key);
      }
      catch(Exception ex)
      {
        Xout.LogExc(ex);
      }

      // When the key could be neither opened nor created, the built-in default percentage is used
      // instead.
      if (subKey == null)
      {
        return defaultValue;
      }
      int regValue = 0;
      try
      {
        // A missing value yields defaultValue. A stored value that cannot convert to Int32 is
        // logged and leaves regValue at 0, which turns the computed size into 0.
        regValue = System.Convert.ToInt32(subKey.GetValue(regValueName, defaultValue));
        subKey.Close();
      }
      catch (Exception ex)
      {
        Xout.LogExc(ex);
      }

      return regValue;
    }
  }
}
