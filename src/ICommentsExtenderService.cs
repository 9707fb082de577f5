/*
 * Declares a service interface under a fixed Guid, with two parameterless calls.
 */
using System.Runtime.InteropServices;


namespace SyvoRix.VS10X.XComments
{
  [Guid("02DA45BB-C4B1-429B-BECD-076CD3F71F6A")]
  public interface ICommentsExtenderService
  {
    void ShowInfo();
    void ShowCustomize();
  }
}
