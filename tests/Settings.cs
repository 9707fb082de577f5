using Microsoft.Win32;
using SyvoRix.VS10X.XComments.Properties;
using Xunit;

// The tests share the settings key and the one display: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XComments.Tests
{
  internal static class Settings
  {
    /// <summary>Deletes the extension's settings key.</summary>
    public static void Clear()
    {
      Registry.CurrentUser.DeleteSubKeyTree(Resources.regkey, false);
    }
  }
}
