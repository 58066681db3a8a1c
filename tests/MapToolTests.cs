using Xunit;

public class MapToolTests
{
    [Fact]
    public void Placeholder() { }
}
