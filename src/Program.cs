/*
 * Entry point: passes the command-line arguments unchanged to CreateParsingGoldenset.main.
 */
namespace com.twitter.penguin.korean.v1.tools
{
  public static class Program
  {
    public static void Main(string[] args)
    {
      CreateParsingGoldenset.main(args);
    }
  }
}
