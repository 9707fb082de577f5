// STAND-IN for the maker's licence-key library (SyvoRix.VS10X.CodeMap), which is not to be had
// here. It holds only the members the extension calls, and it refuses every key: StrToAd always
// returns null. There is no key format and no decoder here, and no key passes it.
using System;

namespace SyvoRix.VS10X.CodeMap
{
  public class CodeMapAd
  {
    public DateTime EDate { get; set; }
    public int SCount { get; set; }
    public string LName { get; set; }
  }

  public class CodeMapAdm
  {
    public CodeMapAdm(int product)
    {
    }

    /// <summary>Decodes an activation key; the stand-in accepts none and returns null.</summary>
    public CodeMapAd StrToAd(string key)
    {
      return null;
    }
  }
}
