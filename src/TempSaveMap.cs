using System.Collections.Generic;

/// <summary>
/// The map tool's one-step undo: the grid snapshot taken after each edit, and the one before it.
/// </summary>
public class TempSaveMap
{
    private Dictionary<int, List<StateIn>> m_latest;
    private Dictionary<int, List<StateIn>> m_before;

    public void SetUndoData(Dictionary<int, List<StateIn>> data)
    {
        m_before = m_latest;
        m_latest = data;
    }

    /// <summary>The snapshot before the latest edit; empty when there is none.</summary>
    public Dictionary<int, List<StateIn>> GetUndoData()
    {
        if (m_before == null)
        {
            return new Dictionary<int, List<StateIn>>();
        }
        return m_before;
    }

    public void ClearData()
    {
        m_latest = null;
        m_before = null;
    }
}
