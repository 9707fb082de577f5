/*
 * Exports fourteen classification type definitions through MEF, each under a name. The static
 * fields stay null: the editor's registry builds each type from the export's Name metadata, not
 * from the field's value. So renaming a field changes nothing, but changing a Name string breaks
 * MyTagger's lookup by that name.
 */
namespace SyvoRix.VS10X.XComments
{
  using System.ComponentModel.Composition;
  using Microsoft.VisualStudio.Text.Classification;
  using Microsoft.VisualStudio.Utilities;

  /// <summary>
  /// The classification types MyTagger asks the registry for, one for each XCommentClassificationKind.
  /// Each name must equal the string MyTagger passes to GetClassificationType and the
  /// ClassificationType of its format definition.
  /// </summary>
  internal sealed class XCommentClassificationTypes
  {
    /// <summary>
    /// Important has three sizes: the base one, XL and XXL. Question follows the same pattern
    /// below.
    /// </summary>
    [Export(typeof(ClassificationTypeDefinition))]
    [Name("CS10XCommentImportantClassification")]
    internal static ClassificationTypeDefinition CommentImportant = null;

    [Export(typeof(ClassificationTypeDefinition))]
    [Name("CS10XCommentImportantXLClassification")]
    internal static ClassificationTypeDefinition CommentImportantXL = null;

    [Export(typeof(ClassificationTypeDefinition))]
    [Name("CS10XCommentImportantXXLClassification")]
    internal static ClassificationTypeDefinition CommentImportantXXL = null;

    /// <summary>
    /// Plain comments get four sizes without a base one: XL and XXL larger, XS and XXS smaller.
    /// </summary>
    [Export(typeof(ClassificationTypeDefinition))]
    [Name("CS10XCommentXLClassification")]
    internal static ClassificationTypeDefinition CommentXL = null;

    [Export(typeof(ClassificationTypeDefinition))]
    [Name("CS10XCommentXXLClassification")]
    internal static ClassificationTypeDefinition CommentXXL = null;

    [Export(typeof(ClassificationTypeDefinition))]
    [Name("CS10XCommentXSClassification")]
    internal static ClassificationTypeDefinition CommentXS = null;

    [Export(typeof(ClassificationTypeDefinition))]
    [Name("CS10XCommentXXSClassification")]
    internal static ClassificationTypeDefinition CommentXXS = null;

    [Export(typeof(ClassificationTypeDefinition))]
    [Name("CS10XCommentRemovedClassification")]
    internal static ClassificationTypeDefinition CommentRemoved = null;

    [Export(typeof(ClassificationTypeDefinition))]
    [Name("CS10XCommentQuestionClassification")]
    internal static ClassificationTypeDefinition CommentQuestion = null;

    [Export(typeof(ClassificationTypeDefinition))]
    [Name("CS10XCommentQuestionXLClassification")]
    internal static ClassificationTypeDefinition CommentQuestionXL = null;

    [Export(typeof(ClassificationTypeDefinition))]
    [Name("CS10XCommentQuestionXXLClassification")]
    internal static ClassificationTypeDefinition CommentQuestionXXL = null;

    [Export(typeof(ClassificationTypeDefinition))]
    [Name("CS10XCommentTodoClassification")]
    internal static ClassificationTypeDefinition CommentTodo = null;

    [Export(typeof(ClassificationTypeDefinition))]
    [Name("CS10XCommentHackClassification")]
    internal static ClassificationTypeDefinition CommentHack = null;

    [Export(typeof(ClassificationTypeDefinition))]
    [Name("CS10XCommentUndoneClassification")]
    internal static ClassificationTypeDefinition CommentUndone = null;
  }
}
