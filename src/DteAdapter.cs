using EnvDTE80;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio.Text;

namespace SyvoRix.VS10X.Common
{
  /// <summary>
  /// The IDE's automation object for the editor that holds the buffer, got through the shell's
  /// global service provider. Outside the IDE there is no such provider, and this throws.
  /// </summary>
  public class DteAdapter
  {
    public DteAdapter(ITextBuffer buffer)
    {
      DTE2 = (DTE2)Package.GetGlobalService(typeof(SDTE));
    }

    public DTE2 DTE2 { get; private set; }
  }
}
