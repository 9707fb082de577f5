/*
 * Exports a user-visible editor format for the CS10XCommentXXLClassification type, ordered after
 * high priority, that only enlarges matching text further and leaves its color unchanged.
 */
using System;
using System.ComponentModel.Composition;
using SyvoRix.VS10X.Common;
using Microsoft.VisualStudio.Text.Classification;
using Microsoft.VisualStudio.Utilities;

namespace SyvoRix.VS10X.XComments
{
  [Export(typeof(EditorFormatDefinition))]
  [ClassificationType(ClassificationTypeNames = "CS10XCommentXXLClassification")]
  [Name("CS10XCommentXXLClassificationFormat")]
  [UserVisible(true)]
  [Order(After = Priority.High)]
  internal sealed class XCommentXXLFormatDefinition : ClassificationFormatDefinition
  {
    public XCommentXXLFormatDefinition()
    {
      try
      {
        DisplayName = "Comment, XXL (//++)";
        // Read once at construction: 200 percent of DefaultFontSize by default, or 0 if that is
        // unset.
        FontRenderingSize = OptionsReader.SizeXXL;
      }
      catch (Exception ex)
      {
        Xout.LogExc(ex);
      }
    }
  }
}
