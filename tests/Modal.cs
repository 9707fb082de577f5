using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace XComments.Tests
{
  /// <summary>
  /// Answers the modal windows that the code under test opens: from another thread, each step
  /// waits for the next new window on top and runs on that window's thread. A window that does
  /// not come within ten seconds closes every open window, so the test fails instead of hanging.
  /// </summary>
  internal static class Modal
  {
    public static void Answer(params Action<Form>[] steps)
    {
      new Thread(() =>
      {
        Form last = null;
        foreach (Action<Form> step in steps)
        {
          Form top = null;
          for (int i = 0; i < 200 && (top == null || top == last || !top.Visible); i++)
          {
            Thread.Sleep(50);
            top = Application.OpenForms.Cast<Form>().LastOrDefault();
          }
          if (top == null || top == last)
          {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
              f.BeginInvoke(new Action(f.Close));
            return;
          }
          last = top;
          top.BeginInvoke(step, top);
        }
      }) { IsBackground = true }.Start();
    }
  }
}
