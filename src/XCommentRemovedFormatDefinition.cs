/*
 * Exports a user-visible editor format for the CS10XCommentRemovedClassification type, ordered
 * after high priority. It draws matching text in light gray (192, 192, 192) with a strikethrough
 * line of the same color, so the text reads as struck out.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Media;
using SyvoRix.VS10X.Common;
using Microsoft.VisualStudio.Text.Classification;
using Microsoft.VisualStudio.Utilities;
namespace SyvoRix.VS10X.XComments
{
  [Export(typeof(EditorFormatDefinition))]
  [ClassificationType(ClassificationTypeNames = "CS10XCommentRemovedClassification")]
  [Name("CS10XCommentRemovedClassificationFormat")]
  [UserVisible(true)]
  [Order(After = Priority.High)]
  internal sealed class XCommentRemovedFormatDefinition : ClassificationFormatDefinition
  {
    public XCommentRemovedFormatDefinition()
    {
      try
      {
        DisplayName = "Comment, Removed code (//x)";
        Color c = Color.FromArgb(255, 192, 192, 192);
        ForegroundColor = c;
        // Strikethrough
        TextDecoration textDecoration = new TextDecoration();
        textDecoration.Location = TextDecorationLocation.Strikethrough;
        // The pen reuses the gray text color so the line matches the text. FontRecommended treats
        // the thickness of 1 as a unit relative to the font rather than fixed pixels.
        textDecoration.Pen = new Pen(new SolidColorBrush(c), 1);
        textDecoration.PenThicknessUnit = TextDecorationUnit.FontRecommended;

        // A fresh collection holds only this strikethrough and replaces any decorations the format
        // had before.
        TextDecorations = new TextDecorationCollection();
        TextDecorations.Add(textDecoration);
      }
      catch (Exception ex)
      {
        Xout.LogExc(ex);
      }
    }
  }
}
