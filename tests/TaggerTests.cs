using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Microsoft.VisualStudio.Text;
using Microsoft.VisualStudio.Text.Classification;
using Microsoft.VisualStudio.Text.Tagging;
using SyvoRix.VS10X.XComments;
using VsHost;
using Xunit;

namespace XComments.Tests
{
  public class TaggerTests
  {
    private static readonly CompositionContainer Container = Program.Compose();

    [Fact]
    public void TheProviderGivesOneTaggerPerBufferAndEveryClassificationTypeResolves()
    {
      TextBuffer buffer = new TextBuffer("//! a", ContentType.CSharp);
      TextBuffer other = new TextBuffer("'! a", ContentType.Basic);

      ITagger<ClassificationTag> tagger = Program.CreateTagger(Container, buffer);
      Assert.IsType<MyTagger>(tagger);
      // The tagger is kept in the buffer's properties, so a second request for one buffer gives
      // the same object and another buffer gets a new one.
      Assert.Same(tagger, Program.CreateTagger(Container, buffer));
      Assert.NotSame(tagger, Program.CreateTagger(Container, other));

      IClassificationTypeRegistryService registry = Container.GetExportedValue<IClassificationTypeRegistryService>();
      foreach (string kind in Enum.GetNames(typeof(XCommentClassificationKind)))
        Assert.NotNull(registry.GetClassificationType("CS10X" + kind + "Classification"));
    }

    [Theory]
    [InlineData("a; //! n", "Important", "n")]
    [InlineData("//!+  big", "ImportantXL", "big")]
    [InlineData("//!++ bigger", "ImportantXXL", "bigger")]
    [InlineData("//+ l", "XL", "l")]
    [InlineData("//++ xl", "XXL", "xl")]
    [InlineData("//- s", "XS", "s")]
    [InlineData("//-- xs", "XXS", "xs")]
    [InlineData("//? q", "Question", "q")]
    [InlineData("//?+ q", "QuestionXL", "q")]
    [InlineData("//?++ q", "QuestionXXL", "q")]
    [InlineData("//x old();", "Removed", "old();")]
    [InlineData("//   TODO later", "Todo", "TODO later")]
    [InlineData("//TODO later", "Todo", "TODO later")]
    [InlineData("// HACK fast", "Hack", "HACK fast")]
    [InlineData("//UNDONE half", "Undone", "UNDONE half")]
    public void EachPrefixGivesItsTypeFromTheFirstNonBlankAfterIt(string line, string kind, string tagged)
    {
      // The tagged span runs from the first non-blank after the prefix to the end of the span,
      // line break included: "//!+  big\r\n" tags "big\r\n".
      Assert.Equal(new[] { "CS10XComment" + kind + "Classification: " + tagged + "\r\n" }, Tags(Tagger(), line + "\r\n"));
    }

    [Fact]
    public void VisualBasicUsesTheApostrophe()
    {
      Assert.Equal(new[] { "CS10XCommentQuestionClassification: why" }, Tags(Tagger(isVB: true), "Dim x = 1 '? why", ContentType.Basic));
      // A VB tagger looks only for the apostrophe, so "//" marks nothing there.
      Assert.Empty(Tags(Tagger(isVB: true), "Dim x = 1 //? why", ContentType.Basic));
    }

    [Fact]
    public void RequireWhitespaceDecidesWhetherTextMayFollowThePrefixAtOnce()
    {
      Assert.Empty(Tags(Tagger(), "//!x"));
      Assert.Empty(Tags(Tagger(), "//TODOs"));
      Assert.Equal(new[] { "CS10XCommentImportantClassification: x" }, Tags(Tagger(requireWhitespace: false), "//!x"));
      // The end of the span ends the prefix or keyword as whitespace does.
      Assert.Equal(new[] { "CS10XCommentTodoClassification: TODO" }, Tags(Tagger(), "// TODO"));
      Assert.Equal(new[] { "CS10XCommentImportantClassification: " }, Tags(Tagger(), "//!"));
      Assert.Equal(new[] { "CS10XCommentQuestionXXLClassification: " }, Tags(Tagger(), "//?++"));
    }

    [Fact]
    public void ADisabledStyleIsNotTagged()
    {
      Assert.Empty(Tags(Tagger("_enabledImportantComments"), "//! n"));
      Assert.Empty(Tags(Tagger("_enabledTodoComments"), "// TODO n"));
      // "!+" needs the large style as well.
      Assert.Empty(Tags(Tagger("_enabledXLComments"), "//!+ n"));
    }

    [Fact]
    public void AMarkerInsideAStringLiteralIsSkipped()
    {
      // A marker between quotes is skipped; one after a closed string still counts.
      Assert.Empty(Tags(Tagger(), "s = \"//! n\";"));
      Assert.Equal(new[] { "CS10XCommentXLClassification: n" }, Tags(Tagger(), "s = \"a\"; //+ n"));
    }

    /// <summary>
    /// A tagger as its constructor leaves it after the licence check, which no test passes: the
    /// marker, the 14 types from the host's registry, every style on but the disabled ones.
    /// </summary>
    private static ITagger<ClassificationTag> Tagger(string disabled = null, bool isVB = false, bool requireWhitespace = true)
    {
      MyTagger tagger = (MyTagger)FormatterServices.GetUninitializedObject(typeof(MyTagger));
      IClassificationTypeRegistryService registry = Container.GetExportedValue<IClassificationTypeRegistryService>();
      // Every _enabled field is set true except the one named. A misspelt name turns nothing off,
      // so an Assert.Empty test would fail rather than pass.
      foreach (FieldInfo field in typeof(MyTagger).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.Name.StartsWith("_enabled")))
        field.SetValue(tagger, field.Name != disabled);
      foreach (string kind in Enum.GetNames(typeof(XCommentClassificationKind)))
        Set(tagger, "_c" + kind.Substring(1) + "ClassificationType", registry.GetClassificationType("CS10X" + kind + "Classification"));
      Set(tagger, "_classificationRegistry", registry);
      Set(tagger, "_isVB", isVB);
      Set(tagger, "_commentMarker", isVB ? "'" : "//");
      Set(tagger, "_commentMarkerLen", isVB ? 1 : 2);
      Set(tagger, "_requireSpaceAfterMarker", requireWhitespace);
      Set(tagger, "_classifTypesValid", true);
      return tagger;
    }

    private static void Set(MyTagger tagger, string field, object value)
    {
      typeof(MyTagger).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(tagger, value);
    }

    private static IEnumerable<string> Tags(ITagger<ClassificationTag> tagger, string line, ContentType contentType = null)
    {
      TextBuffer buffer = new TextBuffer(line, contentType ?? ContentType.CSharp);
      // One span covers the whole text, as the editor passes a line together with its break.
      SnapshotSpan span = new SnapshotSpan(buffer.CurrentSnapshot, 0, line.Length);
      return tagger.GetTags(new NormalizedSnapshotSpanCollection(span)).Select(t => t.Tag.ClassificationType.Classification + ": " + t.Span.GetText()).ToList();
    }
  }
}
