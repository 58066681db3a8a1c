/*
 * Caches the icon sprite and both labels in Awake; Open then shows the popup and sets the icon's
 * sprite, width and height and the two texts.
 */
using UnityEngine;

/// <summary>
/// The reward popup: the reward's icon with a text on each side.
/// </summary>
public class RewardObj : Panel
{
    private UISprite icon;
    private UILabel leftLabel;
    private UILabel rightLabel;

    protected override void Awake()
    {
        base.Awake();
        // Awake needs the Icon, Label_Left and Label_Right children to exist by the time it runs.
        icon = transform.Find("Icon").GetComponent<UISprite>();
        leftLabel = transform.Find("Label_Left").GetComponent<UILabel>();
        rightLabel = transform.Find("Label_Right").GetComponent<UILabel>();
    }

    public void Open(Vector3 worldPos, string iconName, int x, int y, bool bPacket, string leftStr, int itemId, int blockTypeId, string rightStr)
    {
        // Activation comes first; on a popup that has never been active, it runs Awake, which
        // fills the fields used next.
        base.Open();
        icon.spriteName = iconName;
        icon.width = x;
        icon.height = y;
        leftLabel.text = leftStr;
        rightLabel.text = rightStr;
    }
}
