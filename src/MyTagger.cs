/*
 * Tags single-line comments that carry a prefix or keyword so they are drawn in the custom
 * formats. The constructor runs first and reads per-feature switches from the current user's
 * registry key. It then applies a gate that can end construction early and start a notice thread,
 * and finally resolves fourteen classification types by name. GetTags looks at the first comment
 * marker in each requested span, reads the characters right after it, and yields at most one tag.
 * That tag runs from the comment text to the end of the span. When construction stops early or any
 * type lookup fails, _classifTypesValid stays false and GetTags yields nothing.
 */
namespace SyvoRix.VS10X.XComments
{
  #region Using Directives
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Reflection;
  using Microsoft.VisualStudio.Text;
  using Microsoft.VisualStudio.Text.Tagging;
  using System.Diagnostics;
  using Microsoft.VisualStudio.Text.Classification;
  using Microsoft.VisualStudio.Text.Operations;
  using Microsoft.Win32;
  using SyvoRix.VS10X.CodeMap;
  using SyvoRix.VS10X.Common;
  using System.Threading;
  using EnvDTE80;
  using System.Windows.Forms;
  #endregion

  public class MyTagger : ITagger<ClassificationTag>
  {
    #region Constants

    /// <summary>
    /// The marker is chosen per language in the constructor, and its length sets where prefix
    /// scanning starts: 1 for the VB apostrophe, 2 for "//".
    /// </summary>
    private const string _commentMarkerVB = "'";
    private const string _commentMarkerCS = "//";
    /// <summary>
    /// A prefix must sit directly after the marker. '!' and '?' may be followed by one or two '+'
    /// for larger text, '+' and '-' may be doubled, and 'x' stands alone.
    /// </summary>
    private const char   _prefixImportant = '!';
    private const char   _prefixXL        = '+';
    private const char   _prefixXS        = '-';
    private const char   _prefixQuestion  = '?';
    private const char   _prefixRemoved   = 'x';

    /// <summary>
    /// Keywords are compared case-sensitively with string.Equals. They match either directly after
    /// the marker or after whitespace that begins with a space character.
    /// </summary>
    private const string _todo            = "TODO";
    private const string _hack            = "HACK";
    private const string _undone          = "UNDONE";

    #endregion

    #region Fields

    private IClassificationTypeRegistryService _classificationRegistry;
    private IClassificationType                _commentImportantClassificationType;
    private IClassificationType                _commentImportantXLClassificationType;
    private IClassificationType                _commentImportantXXLClassificationType;
    private IClassificationType                _commentXLClassificationType;
    private IClassificationType                _commentXXLClassificationType;
    private IClassificationType                _commentXSClassificationType;
    private IClassificationType                _commentXXSClassificationType;
    private IClassificationType                _commentRemovedClassificationType;
    private IClassificationType                _commentQuestionClassificationType;
    private IClassificationType                _commentQuestionXLClassificationType;
    private IClassificationType                _commentQuestionXXLClassificationType;
    private IClassificationType                _commentTodoClassificationType;
    private IClassificationType                _commentHackClassificationType;
    private IClassificationType                _commentUndoneClassificationType;
    private string                             _commentMarker;
    private int                                _commentMarkerLen;
    /// <summary>
    /// This is true only when all fourteen lookups returned non-null. Its default of false means
    /// every early return from the constructor leaves tagging off.
    /// </summary>
    private bool                               _classifTypesValid;
    /// <summary>
    /// The switches start off and are turned on only by the registry read. An early return before
    /// that read leaves them all false.
    /// </summary>
    private bool                               _enabledImportantComments = false;
    private bool                               _enabledQuestionComments = false;
    private bool                               _enabledRemovedComments = false;
    private bool                               _enabledXLComments = false;
    private bool                               _enabledXXLComments = false;
    private bool                               _enabledXSComments  = false;
    private bool                               _enabledXXSComments = false;
    private bool                               _enabledTodoComments = false;
    private bool                               _enabledHackComments = false;
    private bool                               _enabledUndoneComments = false;
    private bool                               _isVB;
    /// <summary>
    /// When true, a prefix or keyword counts only if whitespace or the end of the span follows it.
    /// For example, "//!x" is then not tagged at all.
    /// </summary>
    private bool                               _requireSpaceAfterMarker = true;
    private ITextSearchService _textSearchService;
    private ITextStructureNavigator _textStructureNavigator;

    #endregion

    #region Constructor

    public MyTagger(ITextBuffer buffer, IClassificationTypeRegistryService classificationRegistry, bool isVB, ITextSearchService textSearchService, ITextStructureNavigator textStructureNavigator)
    {
      // This becomes true only when a loaded assembly whose full name starts with the connector
      // prefix reports the expected product name. When it is true, only an expired date in the
      // check below can trigger the notice.
      bool isCodeSMART10 = false;

      // suche Assembly nach dem Connector
      Assembly asmCodeSMART = null;
      try
      {
        // FirstOrDefault yields null when no loaded assembly matches, which skips the version
        // check entirely.
        asmCodeSMART = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(x => x.FullName.StartsWith("SyvoRix.CodeSMART10.Connector"));
      }
      catch (Exception e)
      {
        Xout.LogExc("Exception while getting asm in MyTagger.MyTagger", e);
      }
      if (asmCodeSMART != null)
      {
        // AssemblyInfo muss lesbar sein
        FileVersionInfo asmInfo = null;
        try
        {
          asmInfo = FileVersionInfo.GetVersionInfo(asmCodeSMART.Location);
          if (asmInfo != null)
          {
            isCodeSMART10 = asmInfo.ProductName.Equals("CodeSMART 10");
          }
        }
        catch (Exception e)
        {
          Xout.LogExc("Exception while getting versionInfo in MyTagger.MyTagger", e);
        }
      }

      // versuch dte2 zu bekommen
      DteAdapter dteAdapter = null;
      DTE2 dte2 = null;
      try
      {
        dteAdapter = new DteAdapter(buffer);
        dte2 = dteAdapter.DTE2;
      }
      catch (Exception e)
      {
        Xout.LogExc("Exception while getting dte2 in MyTagger.MyTagger", e);
      }

      // falls kein dte2 -> Schluss
      if (dte2 == null)
      {
        // Without DTE2 the constructor returns before reading any settings and without showing the
        // notice, so tagging stays disabled.
        return;
      }


      // dte2 ist da, also kann man hier auch die Ad und evtl TL vorhandensein prüfen
      string addat = string.Empty;
      int foundTL = Utils.IsStreamOkay(dteAdapter.DTE2);   // TL
      // This works out to 36 minus foundTL, clamped at zero. For example, foundTL 10 gives 26, and
      // foundTL 40 gives 0.
      int keydat = 100 - 65 - foundTL + 1;
      if (keydat < 0)
        keydat = 0;
      string key = Properties.Resources.regkey;
      RegistryKey rk = null;

      try
      {
        // The key is opened writable because "TL" is written below. If the key is missing it is
        // created, and the reads then fall back to their defaults.
        rk = Registry.CurrentUser.OpenSubKey(key, true);
        if (rk == null)
        {
            rk = Registry.CurrentUser.CreateSubKey(key);
        }
      }
      catch (Exception e)
      {
        Xout.LogExc(e);
      }

      if (rk != null)
      {
        try
        {
          // Each value is converted to Int16 and then to bool, so any nonzero value is on and a
          // missing value defaults to 1. All reads share one try block, so a bad value stops the
          // sequence there. Later switches stay false, and the "TL" write and "AK" read are
          // skipped.
          _requireSpaceAfterMarker = Convert.ToBoolean(Convert.ToInt16(rk.GetValue("RequireWhitespace", 1)));
          _enabledImportantComments = Convert.ToBoolean(Convert.ToInt16(rk.GetValue("EnabledImportantComments", 1)));
          _enabledQuestionComments = Convert.ToBoolean(Convert.ToInt16(rk.GetValue("EnabledQuestionComments", 1)));
          _enabledRemovedComments = Convert.ToBoolean(Convert.ToInt16(rk.GetValue("EnabledRemovedComments", 1)));
          _enabledXLComments = Convert.ToBoolean(Convert.ToInt16(rk.GetValue("EnabledXSize1Comments", 1)));
          _enabledXXLComments = Convert.ToBoolean(Convert.ToInt16(rk.GetValue("EnabledXSize2Comments", 1)));
          _enabledXSComments = Convert.ToBoolean(Convert.ToInt16(rk.GetValue("EnabledXSize1CommentsSmall", 1)));
          _enabledXXSComments = Convert.ToBoolean(Convert.ToInt16(rk.GetValue("EnabledXSize2CommentsSmall", 1)));
          _enabledTodoComments = Convert.ToBoolean(Convert.ToInt16(rk.GetValue("EnabledTodoComments", 1)));
          _enabledHackComments = Convert.ToBoolean(Convert.ToInt16(rk.GetValue("EnabledHackComments", 1)));
          _enabledUndoneComments = Convert.ToBoolean(Convert.ToInt16(rk.GetValue("EnabledUndoneComments", 1)));
          rk.SetValue("TL", keydat);
          addat = Convert.ToString(rk.GetValue("AK", String.Empty));
        }
        catch
        {
        }

        // Close runs even after a failed read, because the catch above swallows the error.
        rk.Close();
      }

      CodeMapAdm adm = new CodeMapAdm(2);
      CodeMapAd ad = null;
      int dtcmp = 0;
      // Only a non-empty "AK" value is parsed. If the parsed object's EDate lies after now,
      // foundTL becomes 0 so the range test passes. If EDate has already passed, dtcmp turns
      // negative.
      if (addat.Length > 0)
      {
          ad = adm.StrToAd(addat);
          if (ad is CodeMapAd)
          {
              dtcmp = DateTime.Compare(ad.EDate, DateTime.Now);
              if (dtcmp > 0)
                  foundTL = 0;
          }
      }

      int dloc = 100 - 65;
      // Since && binds tighter than ||, the notice path runs when dtcmp is negative, or when no
      // connector matched and foundTL lies outside 0 to 35. For example, foundTL 36 without the
      // connector triggers it.
      if (!isCodeSMART10 && (foundTL < 0 || foundTL > dloc) || dtcmp < 0)
      {
        // Message runs on its own thread, and the constructor returns without waiting, leaving
        // tagging disabled.
        ThreadStart threadStart = new ThreadStart(this.Message);
        Thread thState = new Thread(threadStart);
        thState.Start();

        return;
      }

      _classificationRegistry = classificationRegistry;
      _textSearchService = textSearchService;
      _textStructureNavigator = textStructureNavigator;

      _isVB = isVB;
      _commentMarker = isVB ? _commentMarkerVB : _commentMarkerCS;
      _commentMarkerLen = isVB ? _commentMarkerVB.Length : _commentMarkerCS.Length;

      // GetClassificationType returns null for a name it does not know, which the validity check
      // below catches. An exception leaves the remaining fields null.
      try
      {
        _commentImportantClassificationType = _classificationRegistry.GetClassificationType("CS10XCommentImportantClassification");
        _commentImportantXLClassificationType = _classificationRegistry.GetClassificationType("CS10XCommentImportantXLClassification");
        _commentImportantXXLClassificationType = _classificationRegistry.GetClassificationType("CS10XCommentImportantXXLClassification");

        _commentXLClassificationType = _classificationRegistry.GetClassificationType("CS10XCommentXLClassification");
        _commentXXLClassificationType = _classificationRegistry.GetClassificationType("CS10XCommentXXLClassification");

        _commentXSClassificationType = _classificationRegistry.GetClassificationType("CS10XCommentXSClassification");
        _commentXXSClassificationType = _classificationRegistry.GetClassificationType("CS10XCommentXXSClassification");

        _commentRemovedClassificationType = _classificationRegistry.GetClassificationType("CS10XCommentRemovedClassification");

        _commentQuestionClassificationType = _classificationRegistry.GetClassificationType("CS10XCommentQuestionClassification");
        _commentQuestionXLClassificationType = _classificationRegistry.GetClassificationType("CS10XCommentQuestionXLClassification");
        _commentQuestionXXLClassificationType = _classificationRegistry.GetClassificationType("CS10XCommentQuestionXXLClassification");

        _commentTodoClassificationType = _classificationRegistry.GetClassificationType("CS10XCommentTodoClassification");
        _commentHackClassificationType = _classificationRegistry.GetClassificationType("CS10XCommentHackClassification");
        _commentUndoneClassificationType = _classificationRegistry.GetClassificationType("CS10XCommentUndoneClassification");
      }
      catch (Exception e)
      {
        Xout.LogExc("Exception while getting classification type", e);
      }
      _classifTypesValid = _commentImportantClassificationType != null
                          &&
                           _commentImportantXLClassificationType != null
                          &&
                           _commentImportantXXLClassificationType != null
                          &&
                           _commentXLClassificationType != null
                          &&
                           _commentXXLClassificationType != null
                          &&
                           _commentXSClassificationType != null
                          &&
                           _commentXXSClassificationType != null
                          &&
                           _commentQuestionClassificationType != null
                          &&
                           _commentQuestionXLClassificationType != null
                          &&
                           _commentQuestionXXLClassificationType != null
                          &&
                           _commentTodoClassificationType != null
                          &&
                           _commentHackClassificationType != null
                          &&
                           _commentUndoneClassificationType != null
                          &&
                           _commentRemovedClassificationType != null;
    }

    // erscheint bei der Meldung, dass keine Lizenz vorhanden ist
    void Message()
    {
      // falls zuletzt die Msg innerhalb der letzten 4 Stunden gekommen ist, dann abbrechen
      RegistryKey rk = null;
      // This registry value holds the time of the last notice as a DateTime.ToBinary number stored
      // as text.
      string dt = @"LastMessageBox";
      string key = @"Software\SyvoRix\VS10X\CommentExtender";
      try
      {
        rk = Registry.CurrentUser.OpenSubKey(key, true);
      }
      catch (Exception e)
      {
        Xout.LogExc(e);
      }
      if (rk == null)
      {
        try
        {
          // A freshly created key has no stored time, so the throttle check is skipped and the
          // dialog is shown.
          rk = Registry.CurrentUser.CreateSubKey(key);
        }
        catch (Exception e)
        {
          Xout.LogExc(e);
        }
      }
      else
      {
        string sLastDT = string.Empty;
        try
        {
          sLastDT = rk.GetValue(dt, "0").ToString();
        }
        catch (Exception e)
        {
          Xout.LogExc(e);
        }
        // A value of "0", an empty value or an unparsable value is treated as having no previous
        // notice.
        if (sLastDT.Length > 0 && !sLastDT.Equals("0"))
        {
          Int64 lastDT = 0;
          try
          {
            lastDT = Convert.ToInt64(sLastDT);
          }
          catch
          {
          }
          if (lastDT != 0)
          {
            // FromBinary reverses the ToBinary encoding written below. For example, a notice 3
            // hours ago gives span_h 3 and returns early, while 5 hours ago shows the dialog
            // again.
            DateTime realLast = DateTime.FromBinary(lastDT);
            TimeSpan span = DateTime.Now - realLast;
            double span_h = span.TotalHours;
            if (span_h < 4)
            {
              return;
            }
          }
        }
      }

      // Message Box nun bringen und akt Zeit speichern
      try
      {
        if (rk != null)
        {
          // The time is stored before the dialog opens, so notice threads started within the next
          // 4 hours return early, even while this dialog is still open.
          rk.SetValue(dt, DateTime.Now.ToBinary().ToString(), RegistryValueKind.String);
          rk.Close();
        }

        FAuth authForm = new FAuth(false);
        // ShowDialog blocks only this background thread until the form closes.
        authForm.ShowDialog();
      }
      catch (Exception e)
      {
        Xout.LogExc(e);
      }
    }

    #endregion

    #region ITagger<ClassificationTag> Members

    /// <summary>
    /// Results are yielded lazily, with at most one tag per span. Each tag starts after the prefix
    /// or at the keyword and runs to the span's end.
    /// </summary>
    IEnumerable<ITagSpan<ClassificationTag>> ITagger<ClassificationTag>.GetTags(NormalizedSnapshotSpanCollection spans)
    {
      if (spans == null || spans.Count == 0 || !_classifTypesValid)
        yield break;

      foreach (SnapshotSpan span in spans)
      {
        // The span must hold the marker plus at least one more character, so a bare "//" is
        // skipped.
        if (span.IsEmpty || span.Length < _commentMarkerLen + 1)
          continue;

        string spanText = span.GetText();
        // Only the first occurrence counts. A second marker later in the same span is never
        // examined.
        int    matchSingleLineComm = spanText.IndexOf(_commentMarker);

        if (matchSingleLineComm < 0)
          continue;
        
        // einfache Prüfung, ob das eventuelle "//" oder "'" innerhalb eines Strings stehen könnte
        int skipS = 0;
        
        // This counts the quote characters before the marker. An odd count is taken to mean the
        // marker sits inside a string literal. For example, s = "a//b" has one quote and is
        // skipped, while x = "a"; //! has two and is scanned.
        for (int k = 0; k <= matchSingleLineComm; k++)
        {
            char c = spanText[k];
            if (c.Equals('"'))
            {
                skipS++;
            }
        }
        if (skipS % 2 != 0)
        {
            continue;
        }

        // Read and moved by the IsWordFound and SkipWS lambdas and by the switch below.
        int offset = 0;
        IClassificationType classif = null;
        // The end of the text counts as whitespace, so a prefix or keyword that ends the span is
        // tagged as it is when a line break follows it.
        Func<int, bool> IsWhiteSpaceAt = (i) => i >= spanText.Length || Char.IsWhiteSpace(spanText, i);
        // The word is read item.Length characters from marker end plus offset. If that runs past
        // the text, Substring throws and the word stays null, so the match fails.
        Func<string, bool> IsWordFound = (item) =>
        {
          string word = null;
          try
          {
            word = spanText.Substring(matchSingleLineComm + _commentMarkerLen + offset, item.Length);
          }
          catch
          {
          }
          return word != null && word.Equals(item) && (!_requireSpaceAfterMarker || IsWhiteSpaceAt(matchSingleLineComm + _commentMarkerLen + offset + item.Length));
        };
        // This advances offset to the first non-whitespace character at or after its current
        // value. Past the end, the read fails and leaves 'a', which stops the loop.
        Action SkipWS = () =>
        {
          offset--;
          char cd;
          do
          {
            offset++;
            cd = 'a';
            try
            {
              cd = spanText[matchSingleLineComm + _commentMarkerLen + offset];
            }
            catch { }
          } while (Char.IsWhiteSpace(cd));
        };

        char c1 = '\0';
        int p = matchSingleLineComm + _commentMarkerLen;
        try
        {
          // If the marker ends the text, the read fails and c1 stays '\0', which falls to default
          // with no tag.
          c1 = spanText[p];
        }
        catch
        {
        }

        switch (c1)
        {
          // A longer prefix overwrites the shorter result. In "//!+ Warn", p is 2 and '!' sets
          // offset 1, but index 3 is not whitespace. Then '+' at index 3 sets offset 2, and index
          // 4 is a space, so the type is ImportantXL.
          case _prefixImportant:
            if (_enabledImportantComments)
            {
              offset = 1;
              if (!_requireSpaceAfterMarker || IsWhiteSpaceAt(p + offset))
              {
                classif = _commentImportantClassificationType;
              }
              // This length test uses the whole text, not the position p. The try around the read
              // supplies the real bound, leaving '\0' when the character is missing.
              if (spanText.Length >= (_commentMarkerLen + 2) && _enabledXLComments)
              {
                char c2 = '\0';
                try
                {
                  c2 = spanText[p + 1];
                }
                catch { }
                if (c2.Equals(_prefixXL))
                {
                  offset = 2;
                  if (!_requireSpaceAfterMarker || IsWhiteSpaceAt(p + offset))
                  {
                    classif = _commentImportantXLClassificationType;
                  }
                  if (spanText.Length >= (_commentMarkerLen + 3) && _enabledXXLComments)
                  {
                    char c3 = '\0';
                    try
                    {
                      c3 = spanText[p + 2];
                    }
                    catch { }
                    if (c3.Equals(_prefixXL))
                    {
                      offset = 3;
                      if (!_requireSpaceAfterMarker || IsWhiteSpaceAt(p + offset))
                      {
                        classif = _commentImportantXXLClassificationType;
                      }
                    }
                  }
                }
              }
            }
            break;

          case _prefixXL:
            if (_enabledXLComments)
            {
              offset = 1;
              if (!_requireSpaceAfterMarker || IsWhiteSpaceAt(p + offset))
              {
                classif = _commentXLClassificationType;
              }
            }
            // Unlike the '!' and '?' cases, the doubled size is checked outside the single-size
            // switch. So "//++" is tagged XXL even when XL comments are off, and the same holds
            // for '-' below.
            if (spanText.Length >= (_commentMarkerLen + 2) && _enabledXXLComments)
            {
              char c2 = '\0';
              try
              {
                c2 = spanText[p + 1];
              }
              catch { }
              if (c2.Equals(_prefixXL))
              {
                offset = 2;
                if (!_requireSpaceAfterMarker || IsWhiteSpaceAt(p + offset))
                {
                  classif = _commentXXLClassificationType;
                }
              }
            }
            break;

          case _prefixXS:
            if (_enabledXSComments)
            {
              offset = 1;
              if (!_requireSpaceAfterMarker || IsWhiteSpaceAt(p + offset))
              {
                classif = _commentXSClassificationType;
              }
            }
            if (spanText.Length >= (_commentMarkerLen + 2) && _enabledXXSComments)
            {
              char c2 = '\0';
              try
              {
                c2 = spanText[p + 1];
              }
              catch { }
              if (c2.Equals(_prefixXS))
              {
                offset = 2;
                if (!_requireSpaceAfterMarker || IsWhiteSpaceAt(p + offset))
                {
                  classif = _commentXXSClassificationType;
                }
              }
            }
            break;

          case _prefixQuestion:
            if (_enabledQuestionComments)
            {
              offset = 1;
              if (!_requireSpaceAfterMarker || IsWhiteSpaceAt(p + offset))
              {
                classif = _commentQuestionClassificationType;
              }
              if (spanText.Length >= (_commentMarkerLen + 2) && _enabledXLComments)
              {
                char c2 = '\0';
                try
                {
                  c2 = spanText[p + 1];
                }
                catch { }
                if (c2.Equals(_prefixXL))
                {
                  offset = 2;
                  if (!_requireSpaceAfterMarker || IsWhiteSpaceAt(p + offset))
                  {
                    classif = _commentQuestionXLClassificationType;
                  }
                  if (spanText.Length >= (_commentMarkerLen + 3) && _enabledXXLComments)
                  {
                    char c3 = '\0';
                    try
                    {
                      c3 = spanText[p + 2];
                    }
                    catch { }
                    if (c3.Equals(_prefixXL))
                    {
                      offset = 3;
                      if (!_requireSpaceAfterMarker || IsWhiteSpaceAt(p + offset))
                      {
                        classif = _commentQuestionXXLClassificationType;
                      }
                    }
                  }
                }
              }
            }
            break;

          case _prefixRemoved:
            if (_enabledRemovedComments)
            {
              offset = 1;
              if (!_requireSpaceAfterMarker || IsWhiteSpaceAt(p + offset))
              {
                classif = _commentRemovedClassificationType;
              }
            }
            break;

          case ' ':
            if (_enabledTodoComments || _enabledHackComments || _enabledUndoneComments)
            {
              SkipWS();
              if (_enabledTodoComments && IsWordFound(_todo))
              {
                classif = _commentTodoClassificationType;
              }
              else if (_enabledHackComments && IsWordFound(_hack))
              {
                classif = _commentHackClassificationType;
              }
              else if (_enabledUndoneComments && IsWordFound(_undone))
              {
                classif = _commentUndoneClassificationType;
              }
            }
            break;

          // 'T' directly after the marker is matched with offset still 0. The explicit reset keeps
          // the tag start at p.
          case 'T':
            if (_enabledTodoComments && IsWordFound(_todo))
            {
              offset = 0;
              classif = _commentTodoClassificationType;
            }
            break;

          case 'H':
            if (_enabledHackComments && IsWordFound(_hack))
            {
              offset = 0;
              classif = _commentHackClassificationType;
            }
            break;

          case 'U':
            if (_enabledUndoneComments && IsWordFound(_undone))
            {
              offset = 0;
              classif = _commentUndoneClassificationType;
            }
            break;

          default:
            break;
        }

        if (classif != null)
        {
          // This skips the gap between the prefix and the text. For "//!+ Warn", offset goes from
          // 2 to 3, so the tag starts at index 5 and covers "Warn" to the span end.
          SkipWS();
          TagSpan<ClassificationTag> ts = null;
          try
          {
            // The start is the span position plus p plus offset, and the length is whatever
            // remains of the span. The SnapshotSpan constructor throws for out-of-range bounds,
            // and that error is logged instead of ending the enumeration.
            ts = new TagSpan<ClassificationTag>(new SnapshotSpan(span.Snapshot, span.Start.Position + p + offset, span.Length - p - offset), new ClassificationTag(classif));
          }
          catch(Exception e)
          {
            Xout.LogExc("Exception while creating tagspan (1)", e);
          }
          if (ts != null)
          {
            yield return ts;
          }
        }
      }
    }
    private event EventHandler<SnapshotSpanEventArgs> _tagsChanged;

    /// <summary>
    /// The public event forwards to the private field, so handlers added through the interface land
    /// in _tagsChanged.
    /// </summary>
    public event EventHandler<SnapshotSpanEventArgs> TagsChanged { add { _tagsChanged += value; } remove { _tagsChanged -= value; } }

    protected void RaiseTagsChanged(SnapshotSpan span)
    {
        // Copying the delegate to a local means a handler removed on another thread between the
        // null check and the call cannot cause a null invocation.
        var temp = _tagsChanged;

        if (temp != null)
        {
            temp(this, new SnapshotSpanEventArgs(span));
        }
    }

    #endregion
  }
}
