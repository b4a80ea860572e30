using Example;
using Xunit;

namespace Autosar403Entities.Tests
{
  public class SmokeTests
  {
    [Fact]
    public void SystemRoundTrip()
    {
      string xml = "<SYSTEM UUID=\"u-1\"><SHORT-NAME>Sys</SHORT-NAME><SYSTEM-VERSION>1.0.0</SYSTEM-VERSION></SYSTEM>";
      ArxmlModel model = Arxml.Load(xml);
      Arxml.AssertSame(xml, Arxml.Save(model));
    }
  }
}
