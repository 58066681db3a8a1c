using System;
using UnityEngine;

/// <summary>
/// Brick types by the numbers that the map files hold.
/// </summary>
public enum BrickType
{
    Normal = 1,
    Triangle_LB = 2,
    Triangle_LT = 3,
    Triangle_RT = 4,
    Triangle_RB = 5,
    HorizontalBomb = 6,
    VerticalBomb = 7,
    SurroundBomb = 8,
    HoriVerticalBomb = 9,
    ItemPlus1 = 11,
    HorizontalDamage = 12,
    VerticalDamage = 13,
    HoriVerticalDamage = 14,
    Spread = 15,
    BlockWall = 20,
}

/// <summary>
/// One brick of a map: its type (a number such as "6" or a name such as "HorizontalBomb"), its
/// hit points, its world position and its size in cells or pixels.
/// </summary>
public class StateIn
{
    public BrickType bricktype;
    public int hp;
    public Vector2 brickpos;
    public int multi_x;
    public int multi_y;

    public StateIn(string type, int hp, float x, float y, int multi_x, int multi_y)
    {
        bricktype = (BrickType)Enum.Parse(typeof(BrickType), type);
        this.hp = hp;
        brickpos = new Vector2(x, y);
        this.multi_x = multi_x;
        this.multi_y = multi_y;
    }
}

/// <summary>
/// A brick of the row that MoveLine copies, with its column as objname.
/// </summary>
public class StateIn_Move : StateIn
{
    public string objname;

    public StateIn_Move(string type, int hp, float x, float y, string objname, int multi_x, int multi_y)
        : base(type, hp, x, y, multi_x, multi_y)
    {
        this.objname = objname;
    }
}
