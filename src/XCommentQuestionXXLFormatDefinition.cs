/*
 * Exports a user-visible editor format for the CS10XCommentQuestionXXLClassification type, ordered
 * after high priority, that draws matching text in solid magenta at the XXL size.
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
  [ClassificationType(ClassificationTypeNames = "CS10XCommentQuestionXXLClassification")]
  [Name("CS10XCommentQuestionXXLClassificationFormat")]
  [UserVisible(true)]
  [Order(After = Priority.High)]
  internal sealed class XCommentQuestionXXLFormatDefinition : ClassificationFormatDefinition
  {
    public XCommentQuestionXXLFormatDefinition()
    {
      try
      {
        DisplayName = "Comment, Question, XXL (//?++)";
        ForegroundColor = Color.FromArgb(255, 255, 0, 255);
        // With DefaultFontSize 10 and no stored percentage, this size is 20; a size of 0 comes out
        // if DefaultFontSize is unset.
        FontRenderingSize = OptionsReader.SizeXXL;
      }
      catch (Exception ex)
      {
        Xout.LogExc(ex);
      }
    }
  }
}
