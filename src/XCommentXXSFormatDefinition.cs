/*
 * Exports a user-visible editor format for the CS10XCommentXXSClassification type, ordered after
 * high priority, that only shrinks matching text further and leaves its color unchanged.
 */
using System;
using System.ComponentModel.Composition;
using SyvoRix.VS10X.Common;
using Microsoft.VisualStudio.Text.Classification;
using Microsoft.VisualStudio.Utilities;

namespace SyvoRix.VS10X.XComments
{
  [Export(typeof(EditorFormatDefinition))]
  [ClassificationType(ClassificationTypeNames = "CS10XCommentXXSClassification")]
  [Name("CS10XCommentXXSClassificationFormat")]
  [UserVisible(true)]
  [Order(After = Priority.High)]
  internal sealed class XCommentXXSFormatDefinition : ClassificationFormatDefinition
  {
    public XCommentXXSFormatDefinition()
    {
      try
      {
        DisplayName = "Comment, XXS (//--)";
        // Read once at construction: 70 percent of DefaultFontSize by default, truncated, so 11
        // becomes 7.
        FontRenderingSize = OptionsReader.SizeXXS;
      }
      catch (Exception ex)
      {
        Xout.LogExc(ex);
      }
    }
  }
}
