// STAND-IN for Visual Studio's editor text buffer: a buffer and its one snapshot over a file's
// text, with a content type and a property collection. Only what the extension and the host
// call does work; the rest of the editor's interfaces throws NotSupportedException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.VisualStudio.Text;
using Microsoft.VisualStudio.Utilities;

#pragma warning disable 67 // the buffer is never edited, so its events are never raised

namespace VsHost
{
  /// <summary>A content type: "CSharp" and "Basic" are each a kind of "code".</summary>
  public sealed class ContentType : IContentType
  {
    public static readonly ContentType Code = new ContentType("code");
    public static readonly ContentType CSharp = new ContentType("CSharp", Code);
    public static readonly ContentType Basic = new ContentType("Basic", Code);

    private ContentType(string name, params IContentType[] baseTypes)
    {
      TypeName = name;
      BaseTypes = baseTypes;
    }

    /// <summary>The content type of a file: .vb is Basic, anything else CSharp.</summary>
    public static ContentType Of(string file)
    {
      // Only .vb maps to Basic, and every other extension, or none, is CSharp. The editor instead
      // picks the content type from its registered file extensions.
      return string.Equals(Path.GetExtension(file), ".vb", StringComparison.OrdinalIgnoreCase) ? Basic : CSharp;
    }

    public string TypeName { get; }
    public string DisplayName => TypeName;
    public IEnumerable<IContentType> BaseTypes { get; }

    public bool IsOfType(string type)
    {
      return string.Equals(TypeName, type, StringComparison.OrdinalIgnoreCase) || BaseTypes.Any(b => b.IsOfType(type));
    }
  }

  public sealed class TextBuffer : ITextBuffer
  {
    public TextBuffer(string text, IContentType contentType)
    {
      ContentType = contentType;
      // This buffer keeps one snapshot for its whole life, and every edit method throws. The
      // editor's buffer makes a new snapshot and version on each edit and raises Changed.
      CurrentSnapshot = new TextSnapshot(this, text);
    }

    public IContentType ContentType { get; }
    public ITextSnapshot CurrentSnapshot { get; }
    public PropertyCollection Properties { get; } = new PropertyCollection();

    public bool EditInProgress => false;
    public event EventHandler<SnapshotSpanEventArgs> ReadOnlyRegionsChanged;
    public event EventHandler<TextContentChangedEventArgs> Changed;
    public event EventHandler<TextContentChangedEventArgs> ChangedLowPriority;
    public event EventHandler<TextContentChangedEventArgs> ChangedHighPriority;
    public event EventHandler<TextContentChangingEventArgs> Changing;
    public event EventHandler PostChanged;
    public event EventHandler<ContentTypeChangedEventArgs> ContentTypeChanged;
    public ITextEdit CreateEdit(EditOptions options, int? reiteratedVersionNumber, object editTag) => throw new NotSupportedException();
    public ITextEdit CreateEdit() => throw new NotSupportedException();
    public IReadOnlyRegionEdit CreateReadOnlyRegionEdit() => throw new NotSupportedException();
    public void TakeThreadOwnership() => throw new NotSupportedException();
    public bool CheckEditAccess() => throw new NotSupportedException();
    public void ChangeContentType(IContentType newContentType, object editTag) => throw new NotSupportedException();
    public ITextSnapshot Insert(int position, string text) => throw new NotSupportedException();
    public ITextSnapshot Delete(Span deleteSpan) => throw new NotSupportedException();
    public ITextSnapshot Replace(Span replaceSpan, string replaceWith) => throw new NotSupportedException();
    public bool IsReadOnly(int position) => throw new NotSupportedException();
    public bool IsReadOnly(int position, bool isEdit) => throw new NotSupportedException();
    public bool IsReadOnly(Span span) => throw new NotSupportedException();
    public bool IsReadOnly(Span span, bool isEdit) => throw new NotSupportedException();
    public NormalizedSpanCollection GetReadOnlyExtents(Span span) => throw new NotSupportedException();
  }

  public sealed class TextSnapshot : ITextSnapshot
  {
    private readonly string _text;

    public TextSnapshot(ITextBuffer buffer, string text)
    {
      TextBuffer = buffer;
      _text = text;
    }

    public ITextBuffer TextBuffer { get; }
    public IContentType ContentType => TextBuffer.ContentType;
    public int Length => _text.Length;
    public char this[int position] => _text[position];
    public string GetText(Span span) => _text.Substring(span.Start, span.Length);
    public string GetText(int startIndex, int length) => _text.Substring(startIndex, length);
    public string GetText() => _text;

    /// <summary>Each line's span with its line break, as the editor asks a tagger for tags.</summary>
    public IEnumerable<SnapshotSpan> LineSpans()
    {
      for (int start = 0, end; start < _text.Length; start = end)
      {
        // This splits on '\n' only and keeps it in the span. For "a\r\nb" the spans are (0,3)
        // "a\r\n" and (3,1) "b". A lone '\r' ends no line here, though the editor treats it as a
        // line break.
        end = _text.IndexOf('\n', start) + 1;
        if (end == 0)
          end = _text.Length;
        yield return new SnapshotSpan(this, start, end - start);
      }
    }

    public ITextVersion Version => throw new NotSupportedException();
    /// <summary>
    /// The line members throw here, while the editor's snapshot gives a line count and line
    /// objects. The host walks lines with LineSpans instead.
    /// </summary>
    public int LineCount => throw new NotSupportedException();
    public IEnumerable<ITextSnapshotLine> Lines => throw new NotSupportedException();
    public char[] ToCharArray(int startIndex, int length) => throw new NotSupportedException();
    public void CopyTo(int sourceIndex, char[] destination, int destinationIndex, int count) => throw new NotSupportedException();
    public ITrackingPoint CreateTrackingPoint(int position, PointTrackingMode trackingMode) => throw new NotSupportedException();
    public ITrackingPoint CreateTrackingPoint(int position, PointTrackingMode trackingMode, TrackingFidelityMode trackingFidelity) => throw new NotSupportedException();
    public ITrackingSpan CreateTrackingSpan(Span span, SpanTrackingMode trackingMode) => throw new NotSupportedException();
    public ITrackingSpan CreateTrackingSpan(Span span, SpanTrackingMode trackingMode, TrackingFidelityMode trackingFidelity) => throw new NotSupportedException();
    public ITrackingSpan CreateTrackingSpan(int start, int length, SpanTrackingMode trackingMode) => throw new NotSupportedException();
    public ITrackingSpan CreateTrackingSpan(int start, int length, SpanTrackingMode trackingMode, TrackingFidelityMode trackingFidelity) => throw new NotSupportedException();
    public ITextSnapshotLine GetLineFromLineNumber(int lineNumber) => throw new NotSupportedException();
    public ITextSnapshotLine GetLineFromPosition(int position) => throw new NotSupportedException();
    public int GetLineNumberFromPosition(int position) => throw new NotSupportedException();
    public void Write(TextWriter writer, Span span) => throw new NotSupportedException();
    public void Write(TextWriter writer) => throw new NotSupportedException();
  }
}
