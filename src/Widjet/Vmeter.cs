/*
 * Draws a vertical level meter on a SkiaSharp canvas in two passes, chosen by init. The init pass
 * outlines the frame and writes scale labels to its right. The other pass paints up to sixteen
 * stacked segments according to signal. Both passes derive segment height d from h and then snap h
 * to sixteen slots plus gaps, so the labels and segments line up only when both calls get the same
 * x, y, w and h.
 */
using SkiaSharp;
using Xamarin.Forms;

namespace MBx380.Widjet
{
    class Vmeter
    {
        /// <summary>
        /// A single call draws only one of the two parts, so a full meter needs one call with init
        /// true and one with init false. In the init call, signal and NG are ignored.
        /// </summary>
        public void Draw_vmeter(SKCanvas canvas,int signal,int NG, int x, int y, int w, int h, bool init)
        {
            // Segment height is what remains of h after 34 px of spacing, divided into 16 slots.
            // The 34 px is sixteen 2 px gaps plus a 2 px bottom margin. For h = 200, d = 166 / 16
            // = 10, with the remainder dropped. For h under 50, d is 0 or negative.
            int d = (h-34)/16; 
            // Segments are 4 px narrower than the frame, which leaves a 2 px margin on each side.
            int su = w - 4;
            // Scale labels start 6 px past the frame's right edge.
            int dx = x +w + 6;
            int ypos = 0;
            // This is the left edge of the segments, 2 px inside the frame.
            int xpos_init = x +2;
            // Gap above each segment, including the first, in pixels.
            int giochi = 2;
            // h is recomputed so the frame fits the segments exactly. For d = 10 it becomes 194,
            // and the bottom segment ends at y + 192, leaving 2 px below it.
            h = (d * 16) + 34;
            if (init)
            {
                SKPaint borderSkia = new SKPaint
                {
                    Style = SKPaintStyle.Stroke,
                    Color = SKColors.Gray,
                    IsAntialias = false
                };
                canvas.DrawRect(x, y, w,h , borderSkia);
                borderSkia.Dispose();
                
                // Label k's baseline is ypos + d/2 + (d+2)·k, which falls at about the bottom edge
                // of segment slot k, since slot tops are at y + 2 + (d+2)·k. The labels use the
                // even slots 0 to 14, so " 0 " sits by slot 2 and "-60" by slot 14, whose segment
                // thresholds are 0 and -60.
                ypos = y + d / 2 + giochi;
                using (SKPaint picSkiaText = new SKPaint())
                {
                    picSkiaText.TextSize = d + 5;
                    picSkiaText.TextAlign = SKTextAlign.Left;
                    picSkiaText.IsAntialias = false;
                    picSkiaText.Color = SKColors.Gray;
                    picSkiaText.IsStroke = false;
                    canvas.DrawText("-60", dx, ypos + (d / 2) + (d+giochi)*14, picSkiaText);
                    canvas.DrawText("-48", dx, ypos + (d / 2) + (d+giochi)*12, picSkiaText);
                    canvas.DrawText("-36", dx, ypos + (d / 2) + (d + giochi) * 10, picSkiaText);
                    canvas.DrawText("-24", dx, ypos + (d / 2) + (d + giochi) * 8, picSkiaText);
                    canvas.DrawText("-12", dx, ypos + (d / 2) + (d + giochi) * 6, picSkiaText); 
                    canvas.DrawText("-6 ", dx, ypos + (d / 2) + (d + giochi) * 4, picSkiaText);
                    canvas.DrawText(" 0 ", dx, ypos + (d / 2) + (d + giochi) * 2, picSkiaText);
                    canvas.DrawText("+6 ", dx, ypos + (d / 2) + (d + giochi) *0, picSkiaText);
                }
            }
            else
            {
                // When NG is 0, lit segments are drawn as red, yellow or green outlines. Any other
                // NG fills them.
                SKPaint Signal_clip_red = new SKPaint
                {
                    Style =NG  ==0 ? SKPaintStyle.Stroke: SKPaintStyle.Fill,
                    Color = SKColors.Red
                };
                SKPaint Signal_clip_yellow = new SKPaint
                {
                    Style = NG == 0 ? SKPaintStyle.Stroke : SKPaintStyle.Fill,
                    Color = SKColors.Yellow
                };
                SKPaint Signal_clip_green = new SKPaint
                {
                    Style = NG == 0 ? SKPaintStyle.Stroke : SKPaintStyle.Fill,
                    Color = SKColors.Green
                };
                ypos = y;
                ypos += giochi;
                // Slots are tested from the top down, each against its own threshold. ypos
                // advances by d + 2 whether or not a slot is drawn, so slot positions never depend
                // on signal. Unlit slots are skipped rather than painted dark, which leaves
                // whatever the canvas already had there. For signal = -10, the tests from -12 down
                // pass, lighting nine green slots plus the bottom one.
                if (signal >= 4 )
                {
                    canvas.DrawRect(xpos_init, ypos, su, d, Signal_clip_red);
                }
                ypos = ypos + d + giochi;
                if (signal >= 2)
                {
                    canvas.DrawRect(xpos_init,ypos, su, d, Signal_clip_red);
                }
                ypos = ypos + d + giochi;
                if (signal >= 0)
                {
                    canvas.DrawRect(xpos_init, ypos, su, d, Signal_clip_yellow);
                }
                ypos = ypos + d + giochi;
                if (signal >= -3)
                {
                    canvas.DrawRect(xpos_init, ypos, su, d, Signal_clip_green);
                }
                ypos = ypos + d + giochi;
                if (signal >= -6)
                {
                    canvas.DrawRect(xpos_init, ypos, su, d, Signal_clip_green);
                }
                ypos = ypos + d + giochi;
                if (signal >= -9)
                {
                    canvas.DrawRect(xpos_init, ypos, su, d, Signal_clip_green);
                }
                ypos = ypos + d + giochi;
                if (signal >= -12)
                {
                    canvas.DrawRect(xpos_init, ypos, su, d, Signal_clip_green);
                }
                ypos = ypos + d + giochi;
                
                // Below -12 the thresholds step by 6 instead of 3, so each lower slot covers a
                // wider range of signal.
                if (signal >= -18)
                {
                    canvas.DrawRect(xpos_init, ypos, su, d, Signal_clip_green);
                }
                ypos = ypos + d + giochi;
                if (signal >= -24)
                {
                    canvas.DrawRect(xpos_init, ypos, su, d, Signal_clip_green);
                }
                ypos = ypos + d + giochi;
                if (signal >= -30)
                {
                    canvas.DrawRect(xpos_init, ypos, su, d, Signal_clip_green);
                }
                ypos = ypos + d + giochi;

                if (signal >= -36)
                {
                    canvas.DrawRect(xpos_init, ypos, su, d, Signal_clip_green);
                }
                ypos = ypos + d + giochi;
                if (signal >= -42)
                {
                    canvas.DrawRect(xpos_init, ypos, su, d, Signal_clip_green);
                }
                ypos = ypos + d + giochi;
                if (signal >= -48)
                {
                    canvas.DrawRect(xpos_init, ypos, su, d, Signal_clip_green);
                }
                ypos = ypos + d + giochi;
                if (signal >= -54)
                {
                    canvas.DrawRect(xpos_init, ypos, su, d, Signal_clip_green);
                }
                ypos = ypos + d + giochi;
                if (signal >= -60)
                {
                    canvas.DrawRect(xpos_init, ypos, su, d, Signal_clip_green);
                }
                ypos = ypos + d + giochi;
                // The bottom slot has no threshold and is drawn on every non-init call, so it is
                // lit even when signal is below -60.
                canvas.DrawRect(xpos_init, ypos, su, d, Signal_clip_green);
                // These paints are created on each non-init call and released here.
                Signal_clip_red.Dispose();
                Signal_clip_yellow.Dispose();
                Signal_clip_green.Dispose();
            }
            
        }
    }
    
}
