/*
 * Exports a user-visible editor format for the CS10XCommentHackClassification type, ordered after
 * high priority, that colors matching text opaque magenta (204, 0, 204).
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
  [ClassificationType(ClassificationTypeNames = "CS10XCommentHackClassification")]
  [Name("CS10XCommentHackClassificationFormat")]
  [UserVisible(true)]
  [Order(After = Priority.High)]
  internal sealed class XCommentHackFormatDefinition : ClassificationFormatDefinition
  {
    public XCommentHackFormatDefinition()
    {
      try
      {
        DisplayName = "Comment, task, HACK";
        ForegroundColor = Color.FromArgb(255, 204, 0, 204);
      }
      catch (Exception ex)
      {
        // A failure during setup is logged, and the format keeps whatever properties were assigned
        // before it.
        Xout.LogExc(ex);
      }
    }
  }
}
