/*
 * Exports a user-visible editor format for the CS10XCommentTodoClassification type, ordered after
 * high priority, that colors matching text a darker solid red (204, 0, 0).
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
  [ClassificationType(ClassificationTypeNames = "CS10XCommentTodoClassification")]
  [Name("CS10XCommentTodoClassificationFormat")]
  [UserVisible(true)]
  [Order(After = Priority.High)]
  internal sealed class XCommentTodoFormatDefinition : ClassificationFormatDefinition
  {
    public XCommentTodoFormatDefinition()
    {
      try
      {
        DisplayName = "Comment, task, TODO";
        ForegroundColor = Color.FromArgb(255, 204, 0, 0);
      }
      catch (Exception ex)
      {
        // Setup failures are logged, and the format keeps any properties already set.
        Xout.LogExc(ex);
      }
    }
  }
}
