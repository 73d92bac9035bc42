/*
 * Turns a chunks file into a goldenset. Each non-blank line is trimmed, tokenized and paired with
 * its tokens as a ParsingExample. The example's string form is then written out. Repeated chunks
 * are dropped and first-seen order is kept.
 */
using com.twitter.penguin.korean.v1.tokenizer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
namespace com.twitter.penguin.korean.v1.tools
{
  public sealed class CreateParsingGoldensetModule
  {
    public static void main(string[] args)
    {
      if (args.Length != 2)
        throw new ArgumentException("usage: CreateParsingGoldenset <chunks file> <goldenset file>");
      HashSet<CreateParsingGoldenset.ParsingExample> examples = new HashSet<CreateParsingGoldenset.ParsingExample>();
      List<string> lines = new List<string>();
      foreach (string line in File.ReadAllLines(args[0], Encoding.UTF8))
      {
        string chunk = line.Trim();
        if (chunk.Length == 0)
          continue;
        CreateParsingGoldenset.ParsingExample example = CreateParsingGoldenset.ParsingExampleCompanion.Instance.apply(chunk, KoreanTokenizer.tokenize(chunk));
        // Add returns false for an example equal to one already kept, so a repeated chunk never
        // adds a second output line.
        if (examples.Add(example))
          lines.Add(example.toString());
      }
      File.WriteAllLines(args[1], lines);
      Console.Error.WriteLine("wrote " + lines.Count + " examples to " + args[1]);
    }
  }
}
