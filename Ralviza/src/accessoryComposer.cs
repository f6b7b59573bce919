/*
 * Serializable data holder with public fields for sign, area, height, accessory type and story.
 */
using System;

namespace Ralviza
{
    [Serializable]
    class accessoryComposer
    {
        public string sign;
        public double area;
        public double height;
        public AccessoryGlyph.AccessoryType type;
        public int story;
    }
}
