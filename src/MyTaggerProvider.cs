/*
 * Gives the editor one classification tagger for each buffer whose content type is code. The first
 * request for a buffer builds a MyTagger from the imported services and the buffer's navigator.
 * Later requests reuse that tagger from the buffer's property bag.
 */
namespace SyvoRix.VS10X.XComments
{
  #region Using Directives
  using System.ComponentModel.Composition;
  using Microsoft.VisualStudio.Text;
  using Microsoft.VisualStudio.Text.Classification;
  using Microsoft.VisualStudio.Text.Operations;
  using Microsoft.VisualStudio.Text.Tagging;
  using Microsoft.VisualStudio.Utilities;
  #endregion

  /// <summary>
  /// The editor's entry point: one MyTagger for each code buffer, kept in the buffer's properties.
  /// </summary>
  [Export(typeof(ITaggerProvider))]
  [ContentType("code")]
  [TagType(typeof(ClassificationTag))]
  internal sealed class MyTaggerProvider : ITaggerProvider
  {
    [Import]
    internal IClassificationTypeRegistryService ClassificationRegistry = null;

    [Import]
    internal ITextSearchService TextSearchService = null;

    [Import]
    internal ITextStructureNavigatorSelectorService TextStructureNavigatorSelector = null;

    public ITagger<T> CreateTagger<T>(ITextBuffer buffer) where T : ITag
    {
      // The factory runs only while the buffer has no such property, so every later call for that
      // buffer, whatever T is, returns the same tagger. The flag is true for Basic and any content
      // type derived from it.
      return buffer.Properties.GetOrCreateSingletonProperty(() =>
        new MyTagger(buffer, ClassificationRegistry, buffer.ContentType.IsOfType("Basic"), TextSearchService, TextStructureNavigatorSelector.GetTextStructureNavigator(buffer))) as ITagger<T>;
    }
  }
}
