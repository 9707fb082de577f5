namespace SyvoRix.VS10X.XComments
{
  #region Using Directives
  using System;
  using System.ComponentModel.Design;
  using System.Runtime.InteropServices;
  using EnvDTE80;
  using Microsoft.VisualStudio;
  using Microsoft.VisualStudio.Shell;
  using Microsoft.VisualStudio.Shell.Interop;
  using SyvoRix.VS10X.Common;
  #endregion

  /// <summary>
  /// The package: it loads when the IDE starts, so the comment sizes are known before the first
  /// editor makes its formats; it offers ICommentsExtenderService to other packages and handles
  /// the Tools menu command that opens the customize dialog.
  /// </summary>
  [PackageRegistration(UseManagedResourcesOnly = true)]
  [ProvideAutoLoad(VSConstants.UICONTEXT.NoSolution_string)]
  [ProvideAutoLoad(VSConstants.UICONTEXT.SolutionExists_string)]
  [ProvideMenuResource("Menus.ctmenu", 1)]
  [ProvideService(typeof(ICommentsExtenderService))]
  [Guid(XCommentsPackage.PackageGuidString)]
  public sealed class XCommentsPackage : Package, ICommentsExtenderService
  {
    public const string PackageGuidString = "41e7fc54-4740-46d2-86a8-dd2921ff9c23";
    public const string CommandSetGuidString = "fa059846-69cf-476d-a0db-737de2fe0179";

    protected override void Initialize()
    {
      base.Initialize();
      ((IServiceContainer)this).AddService(typeof(ICommentsExtenderService), this, true);

      OleMenuCommandService commands = GetService(typeof(IMenuCommandService)) as OleMenuCommandService;
      if (commands != null)
      {
        commands.AddCommand(new MenuCommand((sender, e) => ShowCustomize(), new CommandID(new Guid(CommandSetGuidString), CmdIDs.cmdidCustomizeCommentsExtender)));
      }

      try
      {
        // The comment sizes are percentages of the editor's font size.
        DTE2 dte2 = (DTE2)GetService(typeof(SDTE));
        OptionsReader.DefaultFontSize = Convert.ToInt32(dte2.Properties["FontsAndColors", "TextEditor"].Item("FontSize").Value);
      }
      catch (Exception e)
      {
        Xout.LogExc("Exception while getting the editor font size in XCommentsPackage.Initialize", e);
      }
    }

    public void ShowCustomize()
    {
      new FOptions().ShowDialog();
    }

    public void ShowInfo()
    {
      new FOptions(true).ShowDialog();
    }
  }
}
