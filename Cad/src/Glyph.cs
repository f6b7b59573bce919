/*
 * Sets out what the canvas needs from any shape: drawing variants given a scale and pixel origin,
 * hit tests by point or rectangle, bounds, moving by an offset, a selection flag, a view mode, an
 * info-palette control and a write-only listener.
 */
using System.Drawing;
using System.Windows.Forms;

using Geometry;

namespace Cad
{
    public interface Glyph
    {
        void draw(Graphics g, double scale, int ox, int oy);

        void drawMarker(Graphics g, double scale, int ox, int oy);

        void draw2(Graphics g, double scale, int ox, int oy);
        void draw3(Graphics g, double scale, int ox, int oy, int key);

        bool Selected
        {
            get;
            set;
        }

        bool intersects(Point2D p);

        bool intersects(Rectangle2D bounds);

        Rectangle2D bounds();

        string Name
        {
            get;
        }

        Control InfoPalette { get; }

        void setInfoPalette(Control InfoPalette);

        void addInfoPalette();

        GlyphListener Listener
        {
            set;
        }
        void move(Point2D dp);

        GlyphViewMode ViewMode
        {
            get;
            set;
        }
    }
}
