/*
 * Builds this page's whole view tree in code: a black AbsoluteLayout in which every child is
 * placed by proportional bounds. Two stacked Skia canvases form a level meter. Four up/down
 * columns follow, three for tone and one for volume, and their value labels bind to value1_Lbl
 * through value4_Lbl. Below them is a grid of twelve selection buttons. Each tappable area is an
 * image with a transparent Button added after it at the same bounds, so the image gives the look
 * and the button takes the tap. InitializeComponent must run before any of these fields are read.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SkiaSharp;
using SkiaSharp.Views.Forms;

namespace MBx380.Mask
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class pag_VOL_MIC : ContentPage
    {
        private AbsoluteLayout absoluteLayout;
        /// <summary>
        /// Both canvases share the same bounds; this one is added first, so vmeter1_canvas paints
        /// above it.
        /// </summary>
        private SKCanvasView vmeter1_canvas_Init;
        private SKCanvasView vmeter1_canvas;
        private Label Toni_Lbl_txt;
        private Image Bas_Img_p;
        private Button Bas_Btn_p;
        private Image Bas_Img_m;
        private Button Bas_Btn_m;
        private Label Bas_Lbl;
        private Label Bas_Lbl_txt;
        private Image Mid_Img_p;
        private Button Mid_Btn_p;
        private Image Mid_Img_m;
        private Button Mid_Btn_m;
        private BoxView Mid_box;
        private Label Mid_Lbl;
        private Label Mid_Lbl_txt;
        private Image Tre_Img_p;
        private Button Tre_Btn_p;
        private Image Tre_Img_m;
        private Button Tre_Btn_m;
        private Label Tre_Lbl;
        private Label Tre_Lbl_txt;
        private Label Volume_Lbl_txt;
        private Image Vol_Img_p;
        private Button Vol_Btn_p;
        private Image Vol_Img_m;
        private Button Vol_Btn_m;
        private Label Vol_Lbl;
        private Label Vol_Lbl_txt;
        private Image Img_PULSANTE1;
        private Label Lbl_PULSANTE1_1;
        private Label Lbl_PULSANTE1_2;
        private Button Btn_PULSANTE1;
        private Image Img_PULSANTE2;
        private Label Lbl_PULSANTE2_1;
        private Label Lbl_PULSANTE2_2;
        private Button Btn_PULSANTE2;
        private Image Img_PULSANTE3;
        private Label Lbl_PULSANTE3_1;
        private Label Lbl_PULSANTE3_2;
        private Button Btn_PULSANTE3;
        private Image Img_PULSANTE4;
        private Label Lbl_PULSANTE4_1;
        private Label Lbl_PULSANTE4_2;
        private Button Btn_PULSANTE4;
        private Image Img_PULSANTE5;
        private Label Lbl_PULSANTE5_1;
        private Label Lbl_PULSANTE5_2;
        private Button Btn_PULSANTE5;
        private Image Img_PULSANTE6;
        private Label Lbl_PULSANTE6_1;
        private Label Lbl_PULSANTE6_2;
        private Button Btn_PULSANTE6;
        private Image Img_PULSANTE7;
        private Label Lbl_PULSANTE7_1;
        private Label Lbl_PULSANTE7_2;
        private Button Btn_PULSANTE7;
        private Image Img_PULSANTE8;
        private Label Lbl_PULSANTE8_1;
        private Label Lbl_PULSANTE8_2;
        private Button Btn_PULSANTE8;
        private Image Img_PULSANTE9;
        private Button Btn_PULSANTE9;
        private Image Img_PULSANTE10;
        private Button Btn_PULSANTE10;
        private Image Img_PULSANTE11;
        private Button Btn_PULSANTE11;
        private Image Img_PULSANTE12;
        private Button Btn_PULSANTE12;

        /// <summary>
        /// absoluteLayout must be assigned before the first AddToLayout call, because that helper
        /// adds to the field. Content is set last, once all children exist. Slot labels at y 0.78
        /// and 0.84 sit around their image at 0.81: with a height of 0.178, each 0.03 step moves a
        /// child by 0.03 × (1 − 0.178), about 2.5% of the layout height.
        /// </summary>
        private void InitializeComponent()
        {
            Padding = new Thickness(10, 0, 10, 10);
            BackgroundColor = Color.Black;
            NavigationPage.SetHasNavigationBar(this, false);
            this.SetBinding(TitleProperty, "Title");

            absoluteLayout = new AbsoluteLayout();

            // Level meter
            vmeter1_canvas_Init = new SKCanvasView();
            vmeter1_canvas_Init.PaintSurface += vmeter1_canvas_Init_PaintSurface;
            AddToLayout(vmeter1_canvas_Init, 0.025, 0, 0.065, 0.66);

            vmeter1_canvas = new SKCanvasView();
            vmeter1_canvas.PaintSurface += vmeter1_canvas_PaintSurface;
            AddToLayout(vmeter1_canvas, 0.025, 0, 0.065, 0.66);

            // Tone header
            Toni_Lbl_txt = CreateCenteredLabel(Color.White, 14);
            Toni_Lbl_txt.Text = "TONI";
            AddToLayout(Toni_Lbl_txt, 0.14, 0.02, 0.335, 0.06);

            AddToLayout(new BoxView { BackgroundColor = Color.Gold }, 0.14, 0.08, 0.335, 0.003);

            // Bass
            Bas_Img_p = CreateImage("PUL_75x75_UP.png");
            AddToLayout(Bas_Img_p, 0.1, 0.12, 0.09, 0.18);

            Bas_Btn_p = CreateTransparentButton(Bas_Btn_p_Clicked);
            AddToLayout(Bas_Btn_p, 0.1, 0.12, 0.09, 0.18);

            Bas_Img_m = CreateImage("PUL_75x75_DW.png");
            AddToLayout(Bas_Img_m, 0.1, 0.37, 0.09, 0.18);

            Bas_Btn_m = CreateTransparentButton(Bas_Btn_m_Clicked);
            AddToLayout(Bas_Btn_m, 0.1, 0.37, 0.09, 0.18);

            AddToLayout(CreateValueBox(Color.Orange), 0.1, 0.56, 0.09, 0.1);

            Bas_Lbl = CreateValueLabel("value1_Lbl");
            AddToLayout(Bas_Lbl, 0.1, 0.56, 0.09, 0.1);

            Bas_Lbl_txt = CreateCenteredLabel(Color.LightGray, 14);
            Bas_Lbl_txt.Text = "BASSI";
            AddToLayout(Bas_Lbl_txt, 0.1, 0.65, 0.09, 0.06);

            // Mid
            Mid_Img_p = CreateImage("PUL_75x75_UP.png");
            AddToLayout(Mid_Img_p, 0.235, 0.12, 0.09, 0.18);

            Mid_Btn_p = CreateTransparentButton(Mid_Btn_p_Clicked);
            AddToLayout(Mid_Btn_p, 0.235, 0.12, 0.09, 0.18);

            Mid_Img_m = CreateImage("PUL_75x75_DW.png");
            AddToLayout(Mid_Img_m, 0.235, 0.37, 0.09, 0.18);

            Mid_Btn_m = CreateTransparentButton(Mid_Btn_m_Clicked);
            AddToLayout(Mid_Btn_m, 0.235, 0.37, 0.09, 0.18);

            Mid_box = CreateValueBox(Color.Orange);
            AddToLayout(Mid_box, 0.235, 0.56, 0.09, 0.1);

            Mid_Lbl = CreateValueLabel("value2_Lbl");
            AddToLayout(Mid_Lbl, 0.235, 0.56, 0.09, 0.1);

            Mid_Lbl_txt = CreateCenteredLabel(Color.LightGray, 14);
            Mid_Lbl_txt.Text = "MEDI";
            AddToLayout(Mid_Lbl_txt, 0.235, 0.65, 0.09, 0.06);

            // Treble
            Tre_Img_p = CreateImage("PUL_75x75_UP.png");
            AddToLayout(Tre_Img_p, 0.37, 0.12, 0.09, 0.18);

            Tre_Btn_p = CreateTransparentButton(Tre_Btn_p_Clicked);
            AddToLayout(Tre_Btn_p, 0.37, 0.12, 0.09, 0.18);

            Tre_Img_m = CreateImage("PUL_75x75_DW.png");
            AddToLayout(Tre_Img_m, 0.37, 0.37, 0.09, 0.18);

            Tre_Btn_m = CreateTransparentButton(Tre_Btn_m_Clicked);
            AddToLayout(Tre_Btn_m, 0.37, 0.37, 0.09, 0.18);

            AddToLayout(CreateValueBox(Color.Orange), 0.37, 0.56, 0.09, 0.1);

            Tre_Lbl = CreateValueLabel("value3_Lbl");
            AddToLayout(Tre_Lbl, 0.37, 0.56, 0.09, 0.1);

            Tre_Lbl_txt = CreateCenteredLabel(Color.LightGray, 14);
            Tre_Lbl_txt.Text = "ALTI";
            AddToLayout(Tre_Lbl_txt, 0.37, 0.65, 0.09, 0.06);

            // Volume
            Volume_Lbl_txt = CreateCenteredLabel(Color.White, 14);
            Volume_Lbl_txt.Text = "VOLUME";
            AddToLayout(Volume_Lbl_txt, 0.505, 0.02, 0.09, 0.06);

            AddToLayout(new BoxView { BackgroundColor = Color.Gold }, 0.505, 0.08, 0.09, 0.003);

            Vol_Img_p = CreateImage("PUL_75x75_UP.png");
            AddToLayout(Vol_Img_p, 0.505, 0.12, 0.09, 0.18);

            Vol_Btn_p = CreateTransparentButton(Vol_Btn_p_Clicked);
            AddToLayout(Vol_Btn_p, 0.505, 0.12, 0.09, 0.18);

            Vol_Img_m = CreateImage("PUL_75x75_DW.png");
            AddToLayout(Vol_Img_m, 0.505, 0.37, 0.09, 0.18);

            Vol_Btn_m = CreateTransparentButton(Vol_Btn_m_Clicked);
            AddToLayout(Vol_Btn_m, 0.505, 0.37, 0.09, 0.18);

            AddToLayout(CreateValueBox(Color.GreenYellow), 0.505, 0.56, 0.09, 0.1);

            Vol_Lbl = CreateValueLabel("value4_Lbl");
            AddToLayout(Vol_Lbl, 0.505, 0.56, 0.09, 0.1);

            Vol_Lbl_txt = CreateCenteredLabel(Color.LightGray, 14);
            Vol_Lbl_txt.Text = "VOLUME";
            AddToLayout(Vol_Lbl_txt, 0.505, 0.65, 0.09, 0.06);

            // Microphone selection buttons
            Img_PULSANTE1 = CreateBoundImage("Img_Btn1");
            AddToLayout(Img_PULSANTE1, 0, 0.81, 0.165, 0.178);
            Lbl_PULSANTE1_1 = CreateSlotLabel("MIC1", Color.White, 15);
            AddToLayout(Lbl_PULSANTE1_1, 0, 0.78, 0.165, 0.178);
            Lbl_PULSANTE1_2 = CreateSlotLabel("ALTARE", Color.Black, 12);
            AddToLayout(Lbl_PULSANTE1_2, 0, 0.84, 0.165, 0.178);
            Btn_PULSANTE1 = CreateTransparentButton(Btn_PULSANTE1_Clicked);
            AddToLayout(Btn_PULSANTE1, 0, 0.81, 0.165, 0.178);

            Img_PULSANTE2 = CreateBoundImage("Img_Btn2");
            AddToLayout(Img_PULSANTE2, 0, 1, 0.165, 0.178);
            Lbl_PULSANTE2_1 = CreateSlotLabel("MIC2", Color.White, 15);
            AddToLayout(Lbl_PULSANTE2_1, 0, 0.97, 0.165, 0.178);
            Lbl_PULSANTE2_2 = CreateSlotLabel("AMBONE", Color.Black, 12);
            AddToLayout(Lbl_PULSANTE2_2, 0, 1.03, 0.165, 0.178);
            Btn_PULSANTE2 = CreateTransparentButton(Btn_PULSANTE2_Clicked);
            AddToLayout(Btn_PULSANTE2, 0, 1, 0.165, 0.178);

            Img_PULSANTE3 = CreateBoundImage("Img_Btn3");
            AddToLayout(Img_PULSANTE3, 0.2, 0.81, 0.165, 0.178);
            Lbl_PULSANTE3_1 = CreateSlotLabel("MIC3", Color.White, 15);
            AddToLayout(Lbl_PULSANTE3_1, 0.2, 0.78, 0.165, 0.178);
            Lbl_PULSANTE3_2 = CreateSlotLabel("SEDE", Color.Black, 12);
            AddToLayout(Lbl_PULSANTE3_2, 0.2, 0.84, 0.165, 0.178);
            Btn_PULSANTE3 = CreateTransparentButton(Btn_PULSANTE3_Clicked);
            AddToLayout(Btn_PULSANTE3, 0.2, 0.81, 0.165, 0.178);

            Img_PULSANTE4 = CreateBoundImage("Img_Btn4");
            AddToLayout(Img_PULSANTE4, 0.2, 1, 0.165, 0.178);
            Lbl_PULSANTE4_1 = CreateSlotLabel("MIC4", Color.White, 15);
            AddToLayout(Lbl_PULSANTE4_1, 0.2, 0.97, 0.165, 0.178);
            Lbl_PULSANTE4_2 = CreateSlotLabel("LETTORE", Color.Black, 12);
            AddToLayout(Lbl_PULSANTE4_2, 0.2, 1.03, 0.165, 0.178);
            Btn_PULSANTE4 = CreateTransparentButton(Btn_PULSANTE4_Clicked);
            AddToLayout(Btn_PULSANTE4, 0.2, 1, 0.165, 0.178);

            Img_PULSANTE5 = CreateBoundImage("Img_Btn5");
            AddToLayout(Img_PULSANTE5, 0.4, 0.81, 0.165, 0.178);
            Lbl_PULSANTE5_1 = CreateSlotLabel("MIC5", Color.White, 15);
            AddToLayout(Lbl_PULSANTE5_1, 0.4, 0.78, 0.165, 0.178);
            Lbl_PULSANTE5_2 = CreateSlotLabel("CORO 1", Color.Black, 12);
            AddToLayout(Lbl_PULSANTE5_2, 0.4, 0.84, 0.165, 0.178);
            Btn_PULSANTE5 = CreateTransparentButton(Btn_PULSANTE5_Clicked);
            AddToLayout(Btn_PULSANTE5, 0.4, 0.81, 0.165, 0.178);

            Img_PULSANTE6 = CreateBoundImage("Img_Btn6");
            AddToLayout(Img_PULSANTE6, 0.4, 1, 0.165, 0.178);
            Lbl_PULSANTE6_1 = CreateSlotLabel("MIC6", Color.White, 15);
            AddToLayout(Lbl_PULSANTE6_1, 0.4, 0.97, 0.165, 0.178);
            Lbl_PULSANTE6_2 = CreateSlotLabel("CORO 2", Color.Black, 12);
            AddToLayout(Lbl_PULSANTE6_2, 0.4, 1.03, 0.165, 0.178);
            Btn_PULSANTE6 = CreateTransparentButton(Btn_PULSANTE6_Clicked);
            AddToLayout(Btn_PULSANTE6, 0.4, 1, 0.165, 0.178);

            Img_PULSANTE7 = CreateBoundImage("Img_Btn7");
            AddToLayout(Img_PULSANTE7, 0.6, 0.81, 0.165, 0.178);
            Lbl_PULSANTE7_1 = CreateSlotLabel("MIC7", Color.White, 15);
            AddToLayout(Lbl_PULSANTE7_1, 0.6, 0.78, 0.165, 0.178);
            Lbl_PULSANTE7_2 = CreateSlotLabel("R.MIC.1", Color.Black, 12);
            AddToLayout(Lbl_PULSANTE7_2, 0.6, 0.84, 0.165, 0.178);
            Btn_PULSANTE7 = CreateTransparentButton(Btn_PULSANTE7_Clicked);
            Btn_PULSANTE7.TextColor = Color.Black;
            AddToLayout(Btn_PULSANTE7, 0.6, 0.81, 0.165, 0.178);

            Img_PULSANTE8 = CreateBoundImage("Img_Btn8");
            AddToLayout(Img_PULSANTE8, 0.6, 1, 0.165, 0.178);
            Lbl_PULSANTE8_1 = CreateSlotLabel("MIC8", Color.White, 15);
            AddToLayout(Lbl_PULSANTE8_1, 0.6, 0.97, 0.165, 0.178);
            Lbl_PULSANTE8_2 = CreateSlotLabel("R.MIC.2", Color.Black, 12);
            AddToLayout(Lbl_PULSANTE8_2, 0.6, 1.03, 0.165, 0.178);
            Btn_PULSANTE8 = CreateTransparentButton(Btn_PULSANTE8_Clicked);
            Btn_PULSANTE8.TextColor = Color.Black;
            AddToLayout(Btn_PULSANTE8, 0.6, 1, 0.165, 0.178);

            Img_PULSANTE9 = CreateBoundImage("Img_Btn9");
            AddToLayout(Img_PULSANTE9, 0.8, 0.81, 0.165, 0.178);
            Btn_PULSANTE9 = CreateTransparentButton(Btn_PULSANTE9_Clicked);
            Btn_PULSANTE9.TextColor = Color.Black;
            AddToLayout(Btn_PULSANTE9, 0.8, 0.81, 0.165, 0.178);

            Img_PULSANTE10 = CreateBoundImage("Img_Btn10");
            AddToLayout(Img_PULSANTE10, 0.8, 1, 0.165, 0.178);
            Btn_PULSANTE10 = CreateTransparentButton(Btn_PULSANTE10_Clicked);
            Btn_PULSANTE10.TextColor = Color.Black;
            AddToLayout(Btn_PULSANTE10, 0.8, 1, 0.165, 0.178);

            Img_PULSANTE11 = CreateImage("PUL_130x75_WHITE.png");
            AddToLayout(Img_PULSANTE11, 1, 0.81, 0.165, 0.178);
            Btn_PULSANTE11 = CreateTransparentButton(Btn_PULSANTE11_Clicked);
            Btn_PULSANTE11.TextColor = Color.Black;
            AddToLayout(Btn_PULSANTE11, 1, 0.81, 0.165, 0.178);

            Img_PULSANTE12 = CreateImage("PUL_130x75_GREEN.png");
            AddToLayout(Img_PULSANTE12, 1, 1, 0.165, 0.178);
            Btn_PULSANTE12 = CreateTransparentButton(Btn_PULSANTE12_Clicked);
            Btn_PULSANTE12.Text = "ESC";
            Btn_PULSANTE12.TextColor = Color.Black;
            AddToLayout(Btn_PULSANTE12, 1, 1, 0.165, 0.178);

            Content = absoluteLayout;
        }

        private void AddToLayout(View view, double x, double y, double width, double height)
        {
            // All makes the four numbers proportional. A position of 0 aligns the child with the
            // left or top edge, and 1 aligns it with the right or bottom edge. For example, x = 1
            // with width 0.165 puts the right edge on the parent's right edge.
            AbsoluteLayout.SetLayoutFlags(view, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(view, new Rectangle(x, y, width, height));
            // Children draw in the order they are added, so each button is added after its image
            // to sit on top and receive taps.
            absoluteLayout.Children.Add(view);
        }

        private static Label CreateCenteredLabel(Color textColor, double fontSize)
        {
            return new Label
            {
                TextColor = textColor,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = fontSize
            };
        }

        /// <summary>
        /// Text follows the given path on the page's BindingContext, so the value shown changes
        /// with that source rather than being set here.
        /// </summary>
        private static Label CreateValueLabel(string bindingPath)
        {
            var label = CreateCenteredLabel(Color.White, 28);
            label.FontAttributes = FontAttributes.Bold;
            label.SetBinding(Label.TextProperty, bindingPath);
            return label;
        }

        /// <summary>
        /// Unlike value labels, the text is fixed when created.
        /// </summary>
        private static Label CreateSlotLabel(string text, Color textColor, double fontSize)
        {
            return new Label
            {
                TextColor = textColor,
                Text = text,
                FontSize = fontSize,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
        }

        /// <summary>
        /// Gives the rounded coloured patch that a value label is laid over at the same bounds.
        /// </summary>
        private static BoxView CreateValueBox(Color color)
        {
            return new BoxView
            {
                CornerRadius = new CornerRadius(5),
                BackgroundColor = color
            };
        }

        /// <summary>
        /// Fill stretches the picture to the child's bounds without keeping its aspect ratio.
        /// </summary>
        private static Image CreateImage(string file)
        {
            return new Image
            {
                Source = ImageSource.FromFile(file),
                Aspect = Aspect.Fill
            };
        }

        /// <summary>
        /// Source comes from the binding path, so the picture can change through the
        /// BindingContext.
        /// </summary>
        private static Image CreateBoundImage(string bindingPath)
        {
            var image = new Image { Aspect = Aspect.Fill };
            image.SetBinding(Image.SourceProperty, bindingPath);
            return image;
        }

        private static Button CreateTransparentButton(EventHandler clicked)
        {
            // Transparent so the image beneath shows through while this view still receives the
            // click.
            var button = new Button { BackgroundColor = Color.Transparent };
            button.Clicked += clicked;
            return button;
        }
    }
}
