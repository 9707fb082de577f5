/*
 * Exports a user-visible editor format for the CS10XCommentImportantXXLClassification type,
 * ordered after high priority, that draws matching text in solid red at the XXL size.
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
  [ClassificationType(ClassificationTypeNames = "CS10XCommentImportantXXLClassification")]
  [Name("CS10XCommentImportantXXLClassificationFormat")]
  [UserVisible(true)]
  [Order(After = Priority.High)]
  internal sealed class XCommentImportantXXLFormatDefinition : ClassificationFormatDefinition
  {
    public XCommentImportantXXLFormatDefinition()
    {
      try
      {
        DisplayName = "Comment, Important, XXL (//!++)";
        ForegroundColor = Color.FromArgb(255, 255, 0, 0);
        // The XXL size defaults to 200 percent of DefaultFontSize and is read once, here in the
        // constructor.
        FontRenderingSize = OptionsReader.SizeXXL;
      }
      catch (Exception ex)
      {
        Xout.LogExc(ex);
      }
    }
  }
}
