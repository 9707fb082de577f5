/*
 * Exports a user-visible editor format for the CS10XCommentQuestionXLClassification type, ordered
 * after high priority, that draws matching text in solid magenta at the enlarged XL size.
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
  [ClassificationType(ClassificationTypeNames = "CS10XCommentQuestionXLClassification")]
  [Name("CS10XCommentQuestionXLClassificationFormat")]
  [UserVisible(true)]
  [Order(After = Priority.High)]
  internal sealed class XCommentQuestionXLFormatDefinition : ClassificationFormatDefinition
  {
    public XCommentQuestionXLFormatDefinition()
    {
      try
      {
        DisplayName = "Comment, Question, XL (//?+)";
        ForegroundColor = Color.FromArgb(255, 255, 0, 255);
        // The XL size defaults to 140 percent of DefaultFontSize and is read once, here in the
        // constructor.
        FontRenderingSize = OptionsReader.SizeXL;
      }
      catch (Exception ex)
      {
        Xout.LogExc(ex);
      }
    }
  }
}
