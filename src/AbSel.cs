/*
 * Wraps another element's box and rotation in a selection object that starts unselected. A point
 * inside that box is reported as "C" and any other point as "NO". Select keeps a Copy in undoEle
 * so the state can be restored.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Media;

namespace dohoagiaoan
{
    [Serializable]
    public class AbSel : Ele
    {
        /// <summary>
        /// Takes the corners, whether it may rotate and the rotation angle from EL, with Selected
        /// false, and calls endMoveRedim before reading the rotation settings.
        /// </summary>
        public AbSel(Ele EL)
        {
            X = EL.getX(); Y = EL.getY(); X1 = EL.getX1(); Y1 = EL.getY1();
            Selected = false;
            endMoveRedim();
            rot = EL.canRotate();
            _rotation = EL.getRotation();
        }

        public void showHandles(bool i)
        {
            Nhóm_Các_Đối_Tượng = i;
        }
        /// Ritorna Stringa che significa il quadrato su cui sta il mouse,
        /// 	NO se non sta sopra a nessun punto di controllo
        public string isOver(int x, int y)
        {
            if (contains(x, y)) return "C"; else return "NO";
        }
        public override void Select()
        {
            undoEle = Copy();
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            SolidBrush br = new SolidBrush(Color.Black); br.Color = Trasparency(Color.Black, 80);

            Pen pn = new Pen(Color.Blue, 1.5f);
            pn.DashStyle = DashStyle.Dash;

            Pen pnout = new Pen(Color.White);

            pn.Dispose();
            br.Dispose();
        }
    }
}
