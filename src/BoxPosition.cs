/// <summary>
/// Local positions of the map tool's grid cells, in NGUI pixels. The UI root scales a 720x1280
/// screen by 2/1280 world units a pixel, and GetCoordinateName reads a cell back from its world
/// position: 0.0745 units a step, column 1 at x -0.521 and row 1 at y -0.213. Big cells spread 11
/// columns over the same width.
/// </summary>
public class BoxPosition
{
    private const float PixelsPerUnit = 1280f / 2f;
    private const float Step = 0.0745f * PixelsPerUnit;
    private const float BigStep = Step * 14f / 10f;
    private const float FirstColumn = -0.521f * PixelsPerUnit;
    private const float FirstRow = -0.213f * PixelsPerUnit;

    /// <summary>The local y of a grid row.</summary>
    public float GetLocalX(int row, bool big)
    {
        return FirstRow + (row - 1) * (big ? BigStep : Step);
    }

    /// <summary>The local x of a grid column.</summary>
    public float GetLocalY(int column, bool big)
    {
        return FirstColumn + (column - 1) * (big ? BigStep : Step);
    }
}
