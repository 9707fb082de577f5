// STAND-IN for the Visual Studio editor services that the extension's tagger provider imports:
// the classification type registry, built like the editor's from the exported
// ClassificationTypeDefinitions, and the text search and text structure navigator services,
// whose members the extension never calls (they throw NotSupportedException).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using Microsoft.VisualStudio.Text;
using Microsoft.VisualStudio.Text.Classification;
using Microsoft.VisualStudio.Text.Operations;
using Microsoft.VisualStudio.Utilities;

namespace VsHost
{
  [Export(typeof(IClassificationTypeRegistryService))]
  public sealed class ClassificationTypeRegistry : IClassificationTypeRegistryService
  {
    private readonly Dictionary<string, IClassificationType> _types = new Dictionary<string, IClassificationType>(StringComparer.OrdinalIgnoreCase);

    /// <summary>One classification type for each exported definition, by its [Name].</summary>
    [ImportingConstructor]
    public ClassificationTypeRegistry([ImportMany] IEnumerable<Lazy<ClassificationTypeDefinition, IDictionary<string, object>>> definitions)
    {
      foreach (string name in definitions.Select(d => (string)d.Metadata["Name"]))
        _types[name] = new ClassificationType(name);
    }

    /// <summary>The type of that name, or null when nobody exported it.</summary>
    public IClassificationType GetClassificationType(string type)
    {
      IClassificationType found;
      return _types.TryGetValue(type, out found) ? found : null;
    }

    /// <summary>
    /// Creating a type at run time throws in this stub. The editor's registry makes and registers
    /// the new type, so here only the exported names exist.
    /// </summary>
    public IClassificationType CreateClassificationType(string type, IEnumerable<IClassificationType> baseTypes) => throw new NotSupportedException();
    public IClassificationType CreateTransientClassificationType(IEnumerable<IClassificationType> baseTypes) => throw new NotSupportedException();
    public IClassificationType CreateTransientClassificationType(params IClassificationType[] baseTypes) => throw new NotSupportedException();
    public ILayeredClassificationType GetClassificationType(ClassificationLayer layer, string type) => throw new NotSupportedException();
    public ILayeredClassificationType CreateClassificationType(ClassificationLayer layer, string type, IEnumerable<IClassificationType> baseTypes) => throw new NotSupportedException();

    private sealed class ClassificationType : IClassificationType
    {
      public ClassificationType(string name)
      {
        Classification = name;
      }

      public string Classification { get; }
      public IEnumerable<IClassificationType> BaseTypes => Enumerable.Empty<IClassificationType>();
      public bool IsOfType(string type) => string.Equals(Classification, type, StringComparison.OrdinalIgnoreCase);
    }
  }

  [Export(typeof(ITextSearchService))]
  public sealed class TextSearchService : ITextSearchService
  {
    public SnapshotSpan? FindNext(int startIndex, bool wraparound, FindData findData) => throw new NotSupportedException();
    public Collection<SnapshotSpan> FindAll(FindData findData) => throw new NotSupportedException();
  }

  [Export(typeof(ITextStructureNavigatorSelectorService))]
  public sealed class TextStructureNavigatorSelector : ITextStructureNavigatorSelectorService
  {
    /// <summary>
    /// This navigator keeps only the content type, and every navigation method throws. The editor's
    /// navigator returns word and syntax extents instead.
    /// </summary>
    public ITextStructureNavigator GetTextStructureNavigator(ITextBuffer textBuffer) => new Navigator(textBuffer.ContentType);
    public ITextStructureNavigator CreateTextStructureNavigator(ITextBuffer textBuffer, IContentType contentType) => new Navigator(contentType);

    private sealed class Navigator : ITextStructureNavigator
    {
      public Navigator(IContentType contentType)
      {
        ContentType = contentType;
      }

      public IContentType ContentType { get; }
      public TextExtent GetExtentOfWord(SnapshotPoint currentPosition) => throw new NotSupportedException();
      public SnapshotSpan GetSpanOfEnclosing(SnapshotSpan activeSpan) => throw new NotSupportedException();
      public SnapshotSpan GetSpanOfFirstChild(SnapshotSpan activeSpan) => throw new NotSupportedException();
      public SnapshotSpan GetSpanOfNextSibling(SnapshotSpan activeSpan) => throw new NotSupportedException();
      public SnapshotSpan GetSpanOfPreviousSibling(SnapshotSpan activeSpan) => throw new NotSupportedException();
    }
  }
}
