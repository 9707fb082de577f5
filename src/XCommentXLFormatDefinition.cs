/*
 * Exports a user-visible editor format for the CS10XCommentXLClassification type, ordered after
 * high priority, that only enlarges matching text and leaves its color unchanged.
 */
using System;
using System.ComponentModel.Composition;
using SyvoRix.VS10X.Common;
using Microsoft.VisualStudio.Text.Classification;
using Microsoft.VisualStudio.Utilities;

namespace SyvoRix.VS10X.XComments
{
  [Export(typeof(EditorFormatDefinition))]
  [ClassificationType(ClassificationTypeNames = "CS10XCommentXLClassification")]
  [Name("CS10XCommentXLClassificationFormat")]
  [UserVisible(true)]
  [Order(After = Priority.High)]
  internal sealed class XCommentXLFormatDefinition : ClassificationFormatDefinition
  {
    public XCommentXLFormatDefinition()
    {
      try
      {
        DisplayName = "Comment, XL (//+)";
        // Read once at construction: 140 percent of DefaultFontSize by default, or 0 if that is
        // unset.
        FontRenderingSize = OptionsReader.SizeXL;
      }
      catch (Exception ex)
      {
        Xout.LogExc(ex);
      }
    }
  }
}
