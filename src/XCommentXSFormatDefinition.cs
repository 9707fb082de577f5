/*
 * Exports a user-visible editor format for the CS10XCommentXSClassification type, ordered after
 * high priority, that only shrinks matching text and leaves its color unchanged.
 */
using System;
using System.ComponentModel.Composition;
using SyvoRix.VS10X.Common;
using Microsoft.VisualStudio.Text.Classification;
using Microsoft.VisualStudio.Utilities;

namespace SyvoRix.VS10X.XComments
{
  [Export(typeof(EditorFormatDefinition))]
  [ClassificationType(ClassificationTypeNames = "CS10XCommentXSClassification")]
  [Name("CS10XCommentXSClassificationFormat")]
  [UserVisible(true)]
  [Order(After = Priority.High)]
  internal sealed class XCommentXSFormatDefinition : ClassificationFormatDefinition
  {
    public XCommentXSFormatDefinition()
    {
      try
      {
        DisplayName = "Comment, XS (//-)";
        // Read once at construction: 85 percent of DefaultFontSize by default, truncated, so 11
        // becomes 9.
        FontRenderingSize = OptionsReader.SizeXS;
      }
      catch (Exception ex)
      {
        Xout.LogExc(ex);
      }
    }
  }
}
