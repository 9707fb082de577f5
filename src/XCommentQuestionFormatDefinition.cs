/*
 * Exports a user-visible editor format for the CS10XCommentQuestionClassification type, ordered
 * after high priority, coloring matching text without changing its size.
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
  [ClassificationType(ClassificationTypeNames = "CS10XCommentQuestionClassification")]
  [Name("CS10XCommentQuestionClassificationFormat")]
  [UserVisible(true)]
  [Order(After = Priority.High)]
  internal sealed class XCommentQuestionFormatDefinition : ClassificationFormatDefinition
  {
    public XCommentQuestionFormatDefinition()
    {
      try
      {
        DisplayName = "Comment, Question (//?)";
        // Red and blue at full strength give solid magenta, the color shared by the XL and XXL
        // question formats.
        ForegroundColor = Color.FromArgb(255, 255, 0, 255);
      }
      catch (Exception ex)
      {
        Xout.LogExc(ex);
      }
    }
  }
}
