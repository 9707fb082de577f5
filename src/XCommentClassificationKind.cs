/*
 * Fourteen comment categories with fixed values 0 to 13: plain and sized importance and question
 * forms, size-only forms, removed code, and task markers.
 */
namespace SyvoRix.VS10X.XComments
{
  public enum XCommentClassificationKind
  {
    CommentImportant = 0,
    CommentImportantXL = 1,
    CommentImportantXXL = 2,
    CommentXL = 3,
    CommentXXL = 4,
    CommentXS = 5,
    CommentXXS = 6,
    CommentRemoved = 7,
    CommentQuestion = 8,
    CommentQuestionXL = 9,
    CommentQuestionXXL = 10,
    CommentTodo = 11,
    CommentHack = 12,
    CommentUndone = 13,
  }
}
