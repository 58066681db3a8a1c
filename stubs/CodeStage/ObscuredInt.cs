// Replacement for CodeStage Anti-Cheat Toolkit's ObscuredInt: the value is kept XOR-ed with a
// random key, so it never stands in memory as it is.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes
{
    public struct ObscuredInt
    {
        static readonly Random random = new Random();
        readonly int key;
        readonly int hidden;

        ObscuredInt(int value)
        {
            key = random.Next();
            hidden = value ^ key;
        }

        public static implicit operator ObscuredInt(int value)
        {
            return new ObscuredInt(value);
        }

        public static implicit operator int(ObscuredInt value)
        {
            return value.hidden ^ value.key;
        }
    }
}
