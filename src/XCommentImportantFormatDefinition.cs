/*
 * Exports a user-visible editor format for the CS10XCommentImportantClassification type, ordered
 * after high priority, giving matching text a plain color with no size change.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows.Media;
using SyvoRix.VS10X.Common;
using Microsoft.VisualStudio.Text.Classification;
using Microsoft.VisualStudio.Utilities;
namespace SyvoRix.VS10X.XComments
{
  [Export(typeof(EditorFormatDefinition))]
  [ClassificationType(ClassificationTypeNames = "CS10XCommentImportantClassification")]
  [Name("CS10XCommentImportantClassificationFormat")]
  [UserVisible(true)]
  [Order(After = Priority.High)]
  internal sealed class XCommentImportantFormatDefinition : ClassificationFormatDefinition
  {
    public XCommentImportantFormatDefinition()
    {
      try
      {
        DisplayName = "Comment, Important (//!)";
        // Alpha 255 with red 255 gives solid pure red, the same color the XL and XXL important
        // formats use.
        ForegroundColor = Color.FromArgb(255, 255, 0, 0);
      }
      catch (Exception ex)
      {
        Xout.LogExc(ex);
      }
    }
  }
}
