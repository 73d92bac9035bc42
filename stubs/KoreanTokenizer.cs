// Stand-in for the library's dictionary-based Korean tokenizer: splits at white space and where the kind of character changes.
using System.Collections.Generic;
using System.Text;

namespace com.twitter.penguin.korean.v1.tokenizer
{
  public sealed class KoreanTokenizer
  {
    public static scala.collection.Seq tokenize(string text)
    {
      List<object> tokens = new List<object>();
      StringBuilder word = new StringBuilder();
      string kind = null;
      foreach (char c in text + " ")
      {
        string next = char.IsWhiteSpace(c) ? null : kindOf(c);
        if (word.Length > 0 && next != kind)
        {
          tokens.Add(new KoreanToken(word.ToString(), kind));
          word.Clear();
        }
        if (next != null)
          word.Append(c);
        kind = next;
      }
      return new scala.collection.Seq(tokens.ToArray());
    }

    /// <summary>
    /// Every token gets one of four kinds: Korean, Alpha, Number or Punctuation. The library's
    /// dictionary tokenizer instead splits Korean text into parts such as nouns and josa.
    /// </summary>
    private static string kindOf(char c)
    {
      if (c >= '\uAC00' && c <= '\uD7A3' || c >= '\u3131' && c <= '\u318E')
        return "Korean";
      if (char.IsLetter(c))
        return "Alpha";
      return char.IsDigit(c) ? "Number" : "Punctuation";
    }

    public sealed class KoreanToken : java.lang.Object
    {
      private readonly string text;
      private readonly string kind;

      public KoreanToken(string text, string kind)
      {
        this.text = text;
        this.kind = kind;
      }

      public override string toString()
      {
        return text + kind;
      }

      public override bool equals(object obj)
      {
        KoreanToken other = obj as KoreanToken;
        return other != null && text == other.text && kind == other.kind;
      }

      public override int hashCode()
      {
        return toString().GetHashCode();
      }
    }
  }
}
