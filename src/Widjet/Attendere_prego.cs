/*
 * Draws a centred box with a message on a SkiaSharp canvas. It paints a white rectangle, then a
 * black one 3 px smaller on every side over it, then yellow centred text. This order leaves a thin
 * white frame around the black panel, and swapping the first two draws would hide the frame.
 */
using SkiaSharp;
using Xamarin.Forms;

namespace MBx380.Widjet
{
    class Attendere_prego
    {
        public void Draw_attendere_prego(SKCanvas canvas, string message, int FT_DispWidth, int FT_DispHeight)
        {
            // Example: on a 1600 × 1200 display the box is 1000 × 200 at (300, 500), and the white
            // rectangle spans 1020 × 220. The text baseline sits at (800, 610), which roughly
            // centres 40 px text vertically.
            int w = (int)(FT_DispWidth / 1.6);
            int h = (FT_DispHeight) / 6;
            int bordo = 10;
            int bordo1 = 7;
            int x = (FT_DispWidth - w) /2;
            int y = (FT_DispHeight - h) / 2 ;

            using (SKPaint picSkia = new SKPaint())
            {
                picSkia.Style = SKPaintStyle.Fill;
                picSkia.Color = SKColors.White;
                picSkia.IsAntialias = false;
                canvas.DrawRect(x - bordo, y - bordo , w + bordo * 2, h + bordo*2, picSkia);
            }
            using (SKPaint picSkia = new SKPaint())
            {
                picSkia.Style = SKPaintStyle.Fill;
                picSkia.Color = SKColors.Black;
                picSkia.IsAntialias = false;
                canvas.DrawRect(x - bordo1, y - bordo1, w + bordo1 * 2, h + bordo1 * 2, picSkia);
            }
            using (SKPaint picSkiaText = new SKPaint())
            {
                picSkiaText.TextSize = 40;
                picSkiaText.IsAntialias = true;
                picSkiaText.Color = SKColors.Yellow;
                picSkiaText.TextAlign = SKTextAlign.Center;
                picSkiaText.IsStroke = false;
                canvas.DrawText(message, x + w / 2, y + h/2 +10,picSkiaText);
            }

          
        }
    }
}
