/*
 * Builds the page in code on one proportional absolute layout, placing each transparent button
 * over its image so taps reach the button.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SkiaSharp;
using SkiaSharp.Views.Forms;

namespace MBx380.Mask
{
    public partial class pag_VOL_AUX : ContentPage
    {
        /// <summary>
        /// Children added later draw on top, so order here sets overlap.
        /// </summary>
        private void InitializeComponent()
        {
            Padding = new Thickness(10, 0, 10, 10);
            BackgroundColor = Color.Black;
            NavigationPage.SetHasNavigationBar(this, false);
            SetBinding(TitleProperty, new Binding("Title"));

            absoluteLayout = new AbsoluteLayout();

            // Level meters
            vmeter1_canvas_Init = new SKCanvasView();
            vmeter1_canvas_Init.PaintSurface += vmeter1_canvas_Init_PaintSurface;
            Place(vmeter1_canvas_Init, new Rectangle(0.025, 0, 0.065, 0.66));

            vmeter1_canvas = new SKCanvasView();
            vmeter1_canvas.PaintSurface += vmeter1_canvas_PaintSurface;
            Place(vmeter1_canvas, new Rectangle(0.025, 0, 0.065, 0.66));

            // Tone header
            Toni_Lbl_txt = CaptionLabel("TONI", Color.White, new Rectangle(0.14, 0.02, 0.335, 0.06));
            Place(new BoxView { BackgroundColor = Color.Gold }, new Rectangle(0.14, 0.08, 0.335, 0.003));

            // Bass
            Bas_Img_p = FixedImage("PUL_75x75_UP.png", new Rectangle(0.1, 0.12, 0.09, 0.18));
            Bas_Btn_p = TransparentButton(Bas_Btn_p_Clicked, new Rectangle(0.1, 0.12, 0.09, 0.18));
            Bas_Img_m = FixedImage("PUL_75x75_DW.png", new Rectangle(0.1, 0.37, 0.09, 0.18));
            Bas_Btn_m = TransparentButton(Bas_Btn_m_Clicked, new Rectangle(0.1, 0.37, 0.09, 0.18));
            ValueBox(Color.Orange, new Rectangle(0.1, 0.56, 0.09, 0.1));
            Bas_Lbl = ValueLabel("value1_Lbl", new Rectangle(0.1, 0.56, 0.09, 0.1));
            Bas_Lbl_txt = CaptionLabel("BASSI", Color.LightGray, new Rectangle(0.1, 0.65, 0.09, 0.06));

            // Mid
            Mid_Img_p = FixedImage("PUL_75x75_UP.png", new Rectangle(0.235, 0.12, 0.09, 0.18));
            Mid_Btn_p = TransparentButton(Mid_Btn_p_Clicked, new Rectangle(0.235, 0.12, 0.09, 0.18));
            Mid_Img_m = FixedImage("PUL_75x75_DW.png", new Rectangle(0.235, 0.37, 0.09, 0.18));
            Mid_Btn_m = TransparentButton(Mid_Btn_m_Clicked, new Rectangle(0.235, 0.37, 0.09, 0.18));
            Mid_box = ValueBox(Color.Orange, new Rectangle(0.235, 0.56, 0.09, 0.1));
            Mid_Lbl = ValueLabel("value2_Lbl", new Rectangle(0.235, 0.56, 0.09, 0.1));
            Mid_Lbl_txt = CaptionLabel("MEDI", Color.LightGray, new Rectangle(0.235, 0.65, 0.09, 0.06));

            // Treble
            Tre_Img_p = FixedImage("PUL_75x75_UP.png", new Rectangle(0.37, 0.12, 0.09, 0.18));
            Tre_Btn_p = TransparentButton(Tre_Btn_p_Clicked, new Rectangle(0.37, 0.12, 0.09, 0.18));
            Tre_Img_m = FixedImage("PUL_75x75_DW.png", new Rectangle(0.37, 0.37, 0.09, 0.18));
            Tre_Btn_m = TransparentButton(Tre_Btn_m_Clicked, new Rectangle(0.37, 0.37, 0.09, 0.18));
            ValueBox(Color.Orange, new Rectangle(0.37, 0.56, 0.09, 0.1));
            Tre_Lbl = ValueLabel("value3_Lbl", new Rectangle(0.37, 0.56, 0.09, 0.1));
            Tre_Lbl_txt = CaptionLabel("ALTI", Color.LightGray, new Rectangle(0.37, 0.65, 0.09, 0.06));

            // Volume
            Volume_Lbl_txt = CaptionLabel("VOLUME", Color.White, new Rectangle(0.505, 0.02, 0.09, 0.06));
            Place(new BoxView { BackgroundColor = Color.Gold }, new Rectangle(0.505, 0.08, 0.09, 0.003));
            Vol_Img_p = FixedImage("PUL_75x75_UP.png", new Rectangle(0.505, 0.12, 0.09, 0.18));
            Vol_Btn_p = TransparentButton(Vol_Btn_p_Clicked, new Rectangle(0.505, 0.12, 0.09, 0.18));
            Vol_Img_m = FixedImage("PUL_75x75_DW.png", new Rectangle(0.505, 0.37, 0.09, 0.18));
            Vol_Btn_m = TransparentButton(Vol_Btn_m_Clicked, new Rectangle(0.505, 0.37, 0.09, 0.18));
            ValueBox(Color.GreenYellow, new Rectangle(0.505, 0.56, 0.09, 0.1));
            Vol_Lbl = ValueLabel("value4_Lbl", new Rectangle(0.505, 0.56, 0.09, 0.1));
            Vol_Lbl_txt = CaptionLabel("VOLUME", Color.LightGray, new Rectangle(0.505, 0.65, 0.09, 0.06));

            // Input selection buttons
            Img_PULSANTE1 = BoundImage("Img_Btn1", 0, 0.81);
            Lbl_PULSANTE1_1 = InputLabel("AUX1", Color.White, 15, 0, 0.78);
            Lbl_PULSANTE1_2 = InputLabel("AUX IN 1", Color.Black, 12, 0, 0.84);
            Btn_PULSANTE1 = TransparentButton(Btn_PULSANTE1_Clicked, new Rectangle(0, 0.81, 0.165, 0.178));

            Img_PULSANTE2 = BoundImage("Img_Btn2", 0, 1);
            Lbl_PULSANTE2_1 = InputLabel("AUX2", Color.White, 15, 0, 0.97);
            Lbl_PULSANTE2_2 = InputLabel("AUX IN 2", Color.Black, 12, 0, 1.03);
            Btn_PULSANTE2 = TransparentButton(Btn_PULSANTE2_Clicked, new Rectangle(0, 1, 0.165, 0.178));

            Img_PULSANTE3 = BoundImage("Img_Btn3", 0.2, 0.81);
            Lbl_PULSANTE3_1 = InputLabel("AUX3", Color.White, 15, 0.2, 0.78);
            Lbl_PULSANTE3_2 = InputLabel("AUX IN 3", Color.Black, 12, 0.2, 0.84);
            Btn_PULSANTE3 = TransparentButton(Btn_PULSANTE3_Clicked, new Rectangle(0.2, 0.81, 0.165, 0.178));

            Img_PULSANTE4 = BoundImage("Img_Btn4", 0.2, 1);
            Lbl_PULSANTE4_1 = InputLabel("AUX4", Color.White, 15, 0.2, 0.97);
            Lbl_PULSANTE4_2 = InputLabel("AUX IN 4", Color.Black, 12, 0.2, 1.03);
            Btn_PULSANTE4 = TransparentButton(Btn_PULSANTE4_Clicked, new Rectangle(0.2, 1, 0.165, 0.178));

            Img_PULSANTE5 = BoundImage("Img_Btn5", 0.4, 0.81);
            Lbl_PULSANTE5_1 = InputLabel("AUX5", Color.White, 15, 0.4, 0.78);
            Lbl_PULSANTE5_2 = InputLabel("PLAY IN 5", Color.Black, 12, 0.4, 0.84);
            Btn_PULSANTE5 = TransparentButton(Btn_PULSANTE5_Clicked, new Rectangle(0.4, 0.81, 0.165, 0.178));

            Img_PULSANTE6 = BoundImage("Img_Btn6", 0.4, 1);
            Lbl_PULSANTE6_1 = InputLabel("AUX6", Color.White, 15, 0.4, 0.97);
            Lbl_PULSANTE6_2 = InputLabel("PLAY IN 6", Color.Black, 12, 0.4, 1.03);
            Btn_PULSANTE6 = TransparentButton(Btn_PULSANTE6_Clicked, new Rectangle(0.4, 1, 0.165, 0.178));

            Img_PULSANTE7 = BoundImage("Img_Btn7", 0.6, 0.81);
            Lbl_PULSANTE7_1 = InputLabel("AUX7", Color.White, 15, 0.6, 0.78);
            Lbl_PULSANTE7_2 = InputLabel("FO 1 IN", Color.Black, 12, 0.6, 0.84);
            Btn_PULSANTE7 = TransparentButton(Btn_PULSANTE7_Clicked, new Rectangle(0.6, 0.81, 0.165, 0.178), Color.Black);

            Img_PULSANTE8 = BoundImage("Img_Btn8", 0.6, 1);
            Lbl_PULSANTE8_1 = InputLabel("AUX8", Color.White, 15, 0.6, 0.97);
            Lbl_PULSANTE8_2 = InputLabel("FO 2 IN", Color.Black, 12, 0.6, 1.03);
            Btn_PULSANTE8 = TransparentButton(Btn_PULSANTE8_Clicked, new Rectangle(0.6, 1, 0.165, 0.178), Color.Black);

            Img_PULSANTE9 = BoundImage("Img_Btn9", 0.8, 0.81);
            Lbl_PULSANTE9_1 = InputLabel("AUX9", Color.White, 15, 0.8, 0.78);
            Lbl_PULSANTE9_2 = InputLabel("LINK IN", Color.Black, 12, 0.8, 0.84);
            Btn_PULSANTE9 = TransparentButton(Btn_PULSANTE9_Clicked, new Rectangle(0.8, 0.81, 0.165, 0.178), Color.Black);

            Img_PULSANTE10 = FixedImage("PUL_130x75_WHITE.png", new Rectangle(0.8, 1, 0.165, 0.178));
            Btn_PULSANTE10 = TransparentButton(Btn_PULSANTE10_Clicked, new Rectangle(0.8, 1, 0.165, 0.178), Color.Black);

            Img_PULSANTE11 = FixedImage("PUL_130x75_WHITE.png", new Rectangle(1, 0.81, 0.165, 0.178));
            Btn_PULSANTE11 = TransparentButton(Btn_PULSANTE11_Clicked, new Rectangle(1, 0.81, 0.165, 0.178), Color.Black);

            Img_PULSANTE12 = FixedImage("PUL_130x75_GREEN.png", new Rectangle(1, 1, 0.165, 0.178));
            Btn_PULSANTE12 = TransparentButton(Btn_PULSANTE12_Clicked, new Rectangle(1, 1, 0.165, 0.178), Color.Black, "ESC");

            Content = absoluteLayout;

            void Place(View view, Rectangle bounds)
            {
                AbsoluteLayout.SetLayoutFlags(view, AbsoluteLayoutFlags.All);
                AbsoluteLayout.SetLayoutBounds(view, bounds);
                absoluteLayout.Children.Add(view);
            }

            Image FixedImage(string file, Rectangle bounds)
            {
                var image = new Image { Source = ImageSource.FromFile(file), Aspect = Aspect.Fill };
                Place(image, bounds);
                return image;
            }

            Image BoundImage(string path, double x, double y)
            {
                var image = new Image { Aspect = Aspect.Fill };
                image.SetBinding(Image.SourceProperty, new Binding(path));
                Place(image, new Rectangle(x, y, 0.165, 0.178));
                return image;
            }

            Button TransparentButton(EventHandler clicked, Rectangle bounds, Color? textColor = null, string text = null)
            {
                var button = new Button { BackgroundColor = Color.Transparent };
                if (text != null)
                    button.Text = text;
                if (textColor.HasValue)
                    button.TextColor = textColor.Value;
                button.Clicked += clicked;
                Place(button, bounds);
                return button;
            }

            BoxView ValueBox(Color color, Rectangle bounds)
            {
                var box = new BoxView { CornerRadius = new CornerRadius(5), BackgroundColor = color };
                Place(box, bounds);
                return box;
            }

            Label CaptionLabel(string text, Color color, Rectangle bounds)
            {
                var label = new Label
                {
                    TextColor = color,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    Text = text,
                    FontSize = 14
                };
                Place(label, bounds);
                return label;
            }

            Label ValueLabel(string path, Rectangle bounds)
            {
                var label = new Label
                {
                    TextColor = Color.White,
                    FontAttributes = FontAttributes.Bold,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    FontSize = 28
                };
                label.SetBinding(Label.TextProperty, new Binding(path));
                Place(label, bounds);
                return label;
            }

            Label InputLabel(string text, Color color, double size, double x, double y)
            {
                var label = new Label
                {
                    TextColor = color,
                    Text = text,
                    FontSize = size,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                Place(label, new Rectangle(x, y, 0.165, 0.178));
                return label;
            }
        }
    }
}
