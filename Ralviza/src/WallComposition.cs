/*
 * Holds one wall configuration, used to group walls that share the same face boards, brace and mud
 * wall. The constructor keeps its own NullWall built from the wall passed in, set to sensitive
 * judging with boards counted. The spec strings and the Pw0/Sw0 values are all read from that held
 * wall. match compares another wall with it part by part, and Sign turns a configuration's list
 * position into its label.
 */
using System;

namespace Ralviza
{
    /// <summary>
    /// 壁構成。存在壁の面材(2面)・筋かい・土塗り壁の仕様の組み合わせ。
    /// 最初に見つかった存在壁を精密診断用の写しとして持ち、一覧の値はそこから求める
    /// </summary>
    [Serializable]
    public class WallComposition
    {
        private NullWall _wall;

        public WallComposition(NullWall w)
        {
            _wall = new NullWall(w);
            // Every value read through this class is taken with these two settings, whatever the
            // passed-in wall was set to.
            _wall.JudgeMode = JudgeModes.SensitiveMode;
            _wall.IsBoardValid = true;
        }

        /// <summary>
        /// 同じ構成か。面材は表裏を問わない
        /// </summary>
        public bool match(NullWall w)
        {
            // Faces match in either order, so a wall with boards A/B and one with B/A fall into
            // the same configuration.
            bool faces = (same(_wall.wall1, w.wall1) && same(_wall.wall2, w.wall2))
                || (same(_wall.wall1, w.wall2) && same(_wall.wall2, w.wall1));
            if (!faces)
            {
                return false;
            }
            // A brace on one side only is a mismatch; both null counts as equal, and the mud wall
            // follows the same rule.
            if ((_wall.brace == null) != (w.brace == null))
            {
                return false;
            }
            if (_wall.brace != null && !_wall.brace.match(w.brace))
            {
                return false;
            }
            if ((_wall.mudwall == null) != (w.mudwall == null))
            {
                return false;
            }
            if (_wall.mudwall != null && !_wall.mudwall.match(w.mudwall))
            {
                return false;
            }
            return true;
        }

        private static bool same(BearingWall a, BearingWall b)
        {
            // Two missing faces count as the same, but one missing face against a present one does
            // not.
            if (a == null || b == null)
            {
                return a == b;
            }
            return a.match(b);
        }

        /// <summary>
        /// 部材が一つもない
        /// </summary>
        public bool IsNull
        {
            get
            {
                return _wall.wall1 == null && _wall.wall2 == null && _wall.brace == null && _wall.mudwall == null;
            }
        }

        /// <summary>
        /// 壁構成記号。0からA, B, …, Z, AA, AB, …
        /// </summary>
        public static string Sign(int index)
        {
            string s = "";
            int n = index + 1;
            // This is bijective base 26: n is decremented before each digit, so there is no zero
            // digit. Index 25 gives n = 26, then 25 → 'Z', so "Z". Index 26 gives n = 27, then 26
            // → 'A' with n = 1, then 0 → 'A', so "AA".
            while (n > 0)
            {
                n--;
                s = (char)('A' + n % 26) + s;
                n /= 26;
            }
            return s;
        }

        public string SpecString()
        {
            return _wall.SpecString();
        }

        public string SpecCString()
        {
            return _wall.SpecCString();
        }

        public string SpecSString()
        {
            return _wall.SpecSString();
        }

        public double Pw0()
        {
            return _wall.Pw0();
        }

        public double Sw0()
        {
            return _wall.Sw0();
        }
    }
}
