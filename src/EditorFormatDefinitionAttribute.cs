using System;

namespace SyvoRix.VS10X.XComments
{
  /// <summary>
  /// Names a format definition class. It exports nothing: the formats the editor uses are the
  /// exported XComment*FormatDefinition classes.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class)]
  public sealed class EditorFormatDefinitionAttribute : Attribute
  {
    public string Name { get; set; }
  }
}
