namespace SyvoRix.VS10X.XComments
{
  using System.ComponentModel.Composition;
  using System.Windows.Media;
  using Microsoft.VisualStudio.Text.Classification;
  using Microsoft.VisualStudio.Utilities;

  #region Format definition

  /// <summary>
  /// The Name string is the one MyTagger passes to GetClassificationType, so the two spellings are
  /// kept identical. UserVisible(true) lists the format in the editor's Fonts and Colors settings,
  /// where users can change it.
  /// </summary>
  [EditorFormatDefinition(Name = "CS10XCommentImportantClassification"), UserVisible(true)]
  public sealed class CS10XCommentImportantClassification : ClassificationFormatDefinition
  {
    public CS10XCommentImportantClassification()
    {
      // The Important kinds share IndianRed and differ only in size. This one sets no
      // FontRenderingSize, so the surrounding text size is not overridden.
      base.ForegroundColor = Colors.IndianRed;
      base.DisplayName = "CS10X Comment Important";
      // A background opacity this close to zero leaves any background effectively invisible, while
      // the foreground stays almost fully opaque.
      base.BackgroundOpacity = 0.000001d;
      base.ForegroundOpacity = 0.999999d;
    }
  }

  [EditorFormatDefinition(Name = "CS10XCommentImportantXLClassification"), UserVisible(true)]
  public sealed class CS10XCommentImportantXLClassification : ClassificationFormatDefinition
  {
    public CS10XCommentImportantXLClassification()
    {
      base.ForegroundColor = Colors.IndianRed;
      base.DisplayName = "CS10X Comment Important XL";
      base.BackgroundOpacity = 0.000001d;
      base.ForegroundOpacity = 0.999999d;
      // MyTagger picks this type for "//!+" when both important and larger comments are switched
      // on.
      base.FontRenderingSize = 16.0;
    }
  }

  [EditorFormatDefinition(Name = "CS10XCommentImportantXXLClassification"), UserVisible(true)]
  public sealed class CS10XCommentImportantXXLClassification : ClassificationFormatDefinition
  {
    public CS10XCommentImportantXXLClassification()
    {
      base.ForegroundColor = Colors.IndianRed;
      base.DisplayName = "CS10X Comment Important XXL";
      base.BackgroundOpacity = 0.000001d;
      base.ForegroundOpacity = 0.999999d;
      // Reached through "//!++", which needs the important, larger and double-larger switches all
      // on.
      base.FontRenderingSize = 32.0;
    }
  }

  [EditorFormatDefinition(Name = "CS10XCommentXLClassification"), UserVisible(true)]
  public sealed class CS10XCommentXLClassification : ClassificationFormatDefinition
  {
    public CS10XCommentXLClassification()
    {
      // The unmarked-size kinds use MediumSlateBlue: "//+" selects this type at 16.
      base.ForegroundColor = Colors.MediumSlateBlue;
      base.DisplayName = "CS10X Comment XL";
      base.BackgroundOpacity = 0.000001d;
      base.ForegroundOpacity = 0.999999d;
      base.FontRenderingSize = 16.0;
    }
  }

  [EditorFormatDefinition(Name = "CS10XCommentXXLClassification"), UserVisible(true)]
  public sealed class CS10XCommentXXLClassification : ClassificationFormatDefinition
  {
    public CS10XCommentXXLClassification()
    {
      base.ForegroundColor = Colors.MediumSlateBlue;
      base.DisplayName = "CS10X Comment XXL";
      base.BackgroundOpacity = 0.000001d;
      base.ForegroundOpacity = 0.999999d;
      // Selected by "//++" at 32.
      base.FontRenderingSize = 32.0;
    }
  }

  [EditorFormatDefinition(Name = "CS10XCommentXSClassification"), UserVisible(true)]
  public sealed class CS10XCommentXSClassification : ClassificationFormatDefinition
  {
    public CS10XCommentXSClassification()
    {
      base.ForegroundColor = Colors.MediumSlateBlue;
      base.DisplayName = "CS10X Comment XS";
      base.BackgroundOpacity = 0.000001d;
      base.ForegroundOpacity = 0.999999d;
      // Selected by "//-" at 9, below typical editor text.
      base.FontRenderingSize = 9.0;
    }
  }

  [EditorFormatDefinition(Name = "CS10XCommentXXSClassification"), UserVisible(true)]
  public sealed class CS10XCommentXXSClassification : ClassificationFormatDefinition
  {
    public CS10XCommentXXSClassification()
    {
      base.ForegroundColor = Colors.MediumSlateBlue;
      base.DisplayName = "CS10X Comment XXS";
      base.BackgroundOpacity = 0.000001d;
      base.ForegroundOpacity = 0.999999d;
      // Selected by "//--". At 4 the text is barely readable but still takes up line space.
      base.FontRenderingSize = 4.0;
    }
  }

  [EditorFormatDefinition(Name = "CS10XCommentRemovedClassification"), UserVisible(true)]
  public sealed class CS10XCommentRemovedClassification : ClassificationFormatDefinition
  {
    public CS10XCommentRemovedClassification()
    {
      base.ForegroundColor = Colors.Gainsboro;
      base.DisplayName = "CS10X Comment Removed";
      // The pale Gainsboro color combined with a strikethrough marks "//x" comments as crossed
      // out. No size is set.
      base.TextDecorations = System.Windows.TextDecorations.Strikethrough;
      base.BackgroundOpacity = 0.000001d;
      base.ForegroundOpacity = 0.999999d;
    }
  }

  [EditorFormatDefinition(Name = "CS10XCommentQuestionClassification"), UserVisible(true)]
  public sealed class CS10XCommentQuestionClassification : ClassificationFormatDefinition
  {
    public CS10XCommentQuestionClassification()
    {
      // The question kinds use YellowGreen and follow the same size ladder as the important kinds:
      // "//?", "//?+" and "//?++".
      base.ForegroundColor = Colors.YellowGreen;
      base.DisplayName = "CS10X Comment Question";
      base.BackgroundOpacity = 0.000001d;
      base.ForegroundOpacity = 0.999999d;
    }
  }

  [EditorFormatDefinition(Name = "CS10XCommentQuestionXLClassification"), UserVisible(true)]
  public sealed class CS10XCommentQuestionXLClassification : ClassificationFormatDefinition
  {
    public CS10XCommentQuestionXLClassification()
    {
      base.ForegroundColor = Colors.YellowGreen;
      base.DisplayName = "CS10X Comment Question XL";
      base.BackgroundOpacity = 0.000001d;
      base.ForegroundOpacity = 0.999999d;
      base.FontRenderingSize = 16.0;
    }
  }

  [EditorFormatDefinition(Name = "CS10XCommentQuestionXXLClassification"), UserVisible(true)]
  public sealed class CS10XCommentQuestionXXLClassification : ClassificationFormatDefinition
  {
    public CS10XCommentQuestionXXLClassification()
    {
      base.ForegroundColor = Colors.YellowGreen;
      base.DisplayName = "CS10X Comment Question XXL";
      base.BackgroundOpacity = 0.000001d;
      base.ForegroundOpacity = 0.999999d;
      base.FontRenderingSize = 32.0;
    }
  }

  [EditorFormatDefinition(Name = "CS10XCommentTodoClassification"), UserVisible(true)]
  public sealed class CS10XCommentTodoClassification : ClassificationFormatDefinition
  {
    public CS10XCommentTodoClassification()
    {
      base.ForegroundColor = Colors.Orange;
      base.DisplayName = "CS10X Comment TODO";
      base.BackgroundOpacity = 0.000001d;
      base.ForegroundOpacity = 0.999999d;
      base.FontRenderingSize = 12.0;
    }
  }

  [EditorFormatDefinition(Name = "CS10XCommentHackClassification"), UserVisible(true)]
  public sealed class CS10XCommentHackClassification : ClassificationFormatDefinition
  {
    public CS10XCommentHackClassification()
    {
      base.ForegroundColor = Colors.Orange;
      base.DisplayName = "CS10X Comment HACK";
      base.BackgroundOpacity = 0.000001d;
      base.ForegroundOpacity = 0.999999d;
      base.FontRenderingSize = 12.0;
    }
  }

  [EditorFormatDefinition(Name = "CS10XCommentUndoneClassification"), UserVisible(true)]
  public sealed class CS10XCommentUndoneClassification : ClassificationFormatDefinition
  {
    public CS10XCommentUndoneClassification()
    {
      base.ForegroundColor = Colors.Orange;
      base.DisplayName = "CS10X Comment UNDONE";
      base.BackgroundOpacity = 0.000001d;
      base.ForegroundOpacity = 0.999999d;
      base.FontRenderingSize = 12.0;
    }
  }

  #endregion
}
