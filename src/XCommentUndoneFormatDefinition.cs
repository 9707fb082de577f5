/*
 * Exports a user-visible editor format for the CS10XCommentUndoneClassification type, ordered
 * after high priority, that colors matching text a solid olive yellow (204, 204, 0).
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
  [ClassificationType(ClassificationTypeNames = "CS10XCommentUndoneClassification")]
  [Name("CS10XCommentUndoneClassificationFormat")]
  [UserVisible(true)]
  [Order(After = Priority.High)]
  internal sealed class XCommentUndoneFormatDefinition : ClassificationFormatDefinition
  {
    public XCommentUndoneFormatDefinition()
    {
      try
      {
        DisplayName = "Comment, task, UNDONE";
        ForegroundColor = Color.FromArgb(255, 204, 204, 0);
      }
      catch (Exception ex)
      {
        // Setup failures are logged, and the format keeps any properties already set.
        Xout.LogExc(ex);
      }
    }
  }
}
