/*
 * Holds twenty-four settable strings in two numbered sets of twelve, Vmeter1_Lbl to Vmeter12_Lbl
 * and Img_Btn1 to Img_Btn12. It has no logic, and each property is null until assigned.
 */
namespace MBx380.Models
{
    public class ItemsHome
    {

        public string Vmeter1_Lbl { get; set; }
        public string Vmeter2_Lbl{ get; set; }
        public string Vmeter3_Lbl { get; set; }
        public string Vmeter4_Lbl { get; set; }
        public string Vmeter5_Lbl { get; set; }
        public string Vmeter6_Lbl { get; set; }
        public string Vmeter7_Lbl { get; set; }
        public string Vmeter8_Lbl { get; set; }
        public string Vmeter9_Lbl { get; set; }
        public string Vmeter10_Lbl { get; set; }
        public string Vmeter11_Lbl { get; set; }
        public string Vmeter12_Lbl { get; set; }
        /// <summary>
        /// The Img_Btn set uses the same 1 to 12 numbering as the labels above, but nothing in this
        /// class links a label to a button by its number.
        /// </summary>
        public string Img_Btn1 { get; set; }
        public string Img_Btn2 { get; set; }
        public string Img_Btn3 { get; set; }
        public string Img_Btn4 { get; set; }
        public string Img_Btn5 { get; set; }
        public string Img_Btn6 { get; set; }
        public string Img_Btn7 { get; set; }
        public string Img_Btn8 { get; set; }
        public string Img_Btn9 { get; set; }
        public string Img_Btn10 { get; set; }
        public string Img_Btn11 { get; set; }
        public string Img_Btn12 { get; set; }
        




}
}
