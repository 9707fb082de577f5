// STAND-IN for Visual Studio, the host, which is not rebuilt here. It does the host's part and
// no more: it composes the extension's MEF parts with the editor services of this folder, and
//   VsHost.exe FILE   makes a buffer of FILE (.vb is Basic, anything else CSharp), asks the
//                     extension's tagger for tags one line at a time, and prints them;
//   VsHost.exe customize | info   does what another package does with the service it got: it
//                     calls ShowCustomize or ShowInfo on the extension's package through
//                     ICommentsExtenderService (siting the package and its Initialize need WPF,
//                     which Mono has not).
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.VisualStudio.Text;
using Microsoft.VisualStudio.Text.Tagging;
using SyvoRix.VS10X.XComments;

namespace VsHost
{
  public static class Program
  {
    public static int Main(string[] args)
    {
      if (args.Length != 1)
      {
        Console.Error.WriteLine("usage: VsHost.exe FILE | customize | info");
        return 2;
      }
      if (args[0] == "customize" || args[0] == "info")
      {
        ICommentsExtenderService service = new XCommentsPackage();
        if (args[0] == "customize")
          service.ShowCustomize();
        else
          service.ShowInfo();
        return 0;
      }
      TextBuffer buffer = new TextBuffer(File.ReadAllText(args[0]), ContentType.Of(args[0]));
      ITagger<ClassificationTag> tagger = CreateTagger(Compose(), buffer);
      int count = 0, lineNumber = 0;
      foreach (SnapshotSpan line in ((TextSnapshot)buffer.CurrentSnapshot).LineSpans())
      {
        lineNumber++;
        foreach (ITagSpan<ClassificationTag> tag in tagger.GetTags(new NormalizedSnapshotSpanCollection(line)))
        {
          Console.WriteLine("{0}: {1}: {2}", lineNumber, tag.Tag.ClassificationType.Classification, tag.Span.GetText().TrimEnd('\r', '\n'));
          count++;
        }
      }
      Console.WriteLine("{0} tags", count);
      return 0;
    }

    /// <summary>
    /// The extension's MEF parts with the host's editor services. Under Mono the WPF format
    /// definitions don't load, so the catalog holds the extension's types that do.
    /// </summary>
    public static CompositionContainer Compose()
    {
      Type[] types = typeof(ICommentsExtenderService).Assembly.GetTypes().Where(Loads).ToArray();
      return new CompositionContainer(new AggregateCatalog(new TypeCatalog(types), new TypeCatalog(typeof(ClassificationTypeRegistry), typeof(TextSearchService), typeof(TextStructureNavigatorSelector))));
    }

    private static bool Loads(Type type)
    {
      try
      {
        type.GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
        return true;
      }
      catch (TypeLoadException)
      {
        return false;
      }
    }

    /// <summary>A classification tagger from the provider exported for the buffer's content type.</summary>
    public static ITagger<ClassificationTag> CreateTagger(CompositionContainer container, ITextBuffer buffer)
    {
      return container.GetExports<ITaggerProvider, IDictionary<string, object>>()
        .Where(p => ((IEnumerable<string>)p.Metadata["ContentTypes"]).Any(buffer.ContentType.IsOfType)
                 && ((IEnumerable<Type>)p.Metadata["TagTypes"]).Contains(typeof(ClassificationTag)))
        .Select(p => p.Value.CreateTagger<ClassificationTag>(buffer))
        .First();
    }
  }
}
