/*
 * Exports a user-visible editor format for the CS10XCommentImportantXLClassification type, ordered
 * after high priority, that draws matching text in solid red at the enlarged XL size.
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
  [ClassificationType(ClassificationTypeNames = "CS10XCommentImportantXLClassification")]
  [Name("CS10XCommentImportantXLClassificationFormat")]
  [UserVisible(true)]
  [Order(After = Priority.High)]
  internal sealed class XCommentImportantXLFormatDefinition : ClassificationFormatDefinition
  {
    public XCommentImportantXLFormatDefinition()
    {
      try
      {
        DisplayName = "Comment, Important, XL (//!+)";
        ForegroundColor = Color.FromArgb(255, 255, 0, 0);
        // The size is read from OptionsReader only once, at construction; if DefaultFontSize is
        // still 0 then, this size is 0.
        FontRenderingSize = OptionsReader.SizeXL;
      }
      catch (Exception ex)
      {
        Xout.LogExc(ex);
      }
    }
  }
}
