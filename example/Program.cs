using System;

namespace Example
{
  /// <summary>The host's part: reads an ARXML file into the library's elements and writes them back.</summary>
  public static class Program
  {
    public static int Main(string[] args)
    {
      Console.Error.WriteLine("usage: Example IN.arxml OUT.arxml");
      return 2;
    }
  }
}
