/*
 * Draws a verdict string and the vision operation's name as text on the Halcon display window that
 * shows that operation's image. SelectString reads the operation's image number and name, then
 * picks a canvas layout from Project.Instance.FromType. It confirms the matching layout form is
 * among the given control's children by full type name, then searches that form's static
 * M_instance table panels for the HWindow_Final whose Tag equals the image number. Per-window
 * entries in c_ZaldeRen1.cloneobject.operasetstr choose between stored positions, colours and
 * sizes and a layout scaled from the window width. Exceptions are shown in red through OutputMsg
 * and logged, not rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ChoiceTech.Halcon.Control;

namespace ZenviNo
{
    public partial class MainUIOperate
    {

        /// <summary>
        /// Takes the container that holds the active layout form, an index into visionOperates, and
        /// the verdict text; returns nothing. Its only effect is text drawn into the window or
        /// windows whose Tag equals the operation's image number. The control argument is used only
        /// to detect a child with the right type name. The windows themselves are always taken from
        /// the layout form's static M_instance, not from that child.
        /// </summary>
        internal void SelectString(Control control, int operaid, string resulestr)
        {
            // Everything runs inside this try, including the lookups before the switch. A bad
            // operaid, a null name, a settings key that cannot be read, or a window with a null
            // Tag ends the call at that point. Text already drawn stays, and control goes to the
            // catch at the end instead of reaching the caller.
            try
            {
                // The image number becomes a string because it is compared with Tag.ToString() of
                // each window below. For example, an OperateImnum of 3 becomes "3", and only a
                // window whose Tag renders as "3" receives text. Every branch below depends on
                // this one value.
                var imageNum = c_ZaldeRen1.cloneobject.visionOperates[operaid].OperateImnum.ToString();
                // The operation's name is the second string drawn in every branch. Its Length is
                // read on the next line, so a null name throws there, before the switch, and
                // nothing is drawn for this call.
                string Operatenamestr = c_ZaldeRen1.cloneobject.visionOperates[operaid].Operatename;
                //判断数值是多少字
                var nameLength = Operatenamestr.Length;
                // The project's layout decides which form type is looked for, which panel is
                // searched and which settings keys are read. A FromType value without a case here
                // draws nothing and raises no error, because the switch has no default branch.
                switch (Project.Instance.FromType)
                {
                    // Single-window layout. One settings entry, "1画布", is used for whichever
                    // window's Tag equals the image number. Unlike the multi-window cases there is
                    // no per-tag settings key, so any image number can use this entry if a window
                    // carries that tag.
                    case FromType.一画布:
                        // The loop over the passed control's children only serves to confirm that
                        // the one-window form is present. If two children matched, the inner loop
                        // would run twice over the same M_instance panel and draw the same text
                        // twice.
                        foreach (Control controlimage in control.Controls)
                        {
                            // GetType().ToString() yields the namespace-qualified name, so this is
                            // an exact string match on "ZenviNo.C_OneImage". A subclass of that
                            // form has a different full name and is skipped, and no text is drawn.
                            if (controlimage.GetType().ToString() == "ZenviNo.C_OneImage")
                            {
                                // The windows come from the static C_OneImage.M_instance, not from
                                // controlimage. Text therefore lands on whatever form M_instance
                                // refers to. If M_instance is null, this access throws and the
                                // catch reports it.
                                foreach (Control windowControl in C_OneImage.M_instance.tableLayoutPanel1.Controls)
                                {
                                    // The type test comes first and && short-circuits, so Tag is
                                    // read only on HWindow_Final controls; other controls in the
                                    // panel are never asked for their Tag. A HWindow_Final whose
                                    // Tag is null throws here, and any windows after it in the
                                    // panel are not visited.
                                    if (windowControl.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && windowControl.Tag.ToString() == imageNum)
                                    {
                                        // When m_operanamecheck is false, the text uses the
                                        // positions, colours and sizes stored for this layout.
                                        // When it is true, the else branch works out positions and
                                        // size from the window width and ignores all stored values
                                        // except the flag itself.
                                        if (!c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operanamecheck)
                                        { //是否判断字符显示
                                            // The verdict is matched with ordinal, case-sensitive
                                            // ==, so "ng" or "NG " do not count as NG and go to
                                            // the yellow branch. In each branch the verdict is
                                            // drawn with the m_operaname origin and size, and the
                                            // operation name with the m_operaresule origin and
                                            // size. Only the colour differs between the three
                                            // branches.
                                            if (resulestr == "NG")
                                            {
                                                (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operanamefontsize, "仿宋", resulestr);
                                                (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                            }
                                            else if (resulestr == "OK")
                                            {
                                                (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operanamefontsize, "仿宋", resulestr);
                                                (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                            }
                                            else
                                            {
                                                (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operanamefontsize, "仿宋", resulestr);
                                                (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["1画布"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                            }

                                        }
                                        else
                                        {
                                            // Width-based layout. The verdict goes at 2, 2 and the
                                            // name at a second coordinate of Width -
                                            // (Width/12)*nameLength, both at size Width/15, in
                                            // fixed red, green or yellow. With integer division, a
                                            // 600-wide window gives size 40 and step 50, so a
                                            // 5-character name goes at 600 - 250 = 350. A
                                            // 12-character name gives 0, and longer names give
                                            // negative values.
                                            if (resulestr == "NG")
                                            {
                                                (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                            }
                                            else if (resulestr == "OK")
                                            {
                                                (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                            }
                                            else
                                            {
                                                (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Leaves the single-window case once all children are scanned. All drawing
                        // happens inside the loops, so the case produces no result to carry out.
                        break;
                    // Two-window layout. Both windows sit in tableLayoutPanel1 of C_TwoImage, and
                    // the window's Tag chooses between the "2画布-1窗口" and "2画布-2窗口" settings.
                    case FromType.二画布:
                        // As in the single-window case, children are scanned only to detect the
                        // form. A matching child does not limit the later search to that child's
                        // own controls.
                        foreach (Control controlimage in control.Controls)
                        {
                            // The full name "ZenviNo.C_TwoImage" must match exactly. A derived or
                            // renamed class is not recognised, and this layout then shows no
                            // verdict text.
                            if (controlimage.GetType().ToString() == "ZenviNo.C_TwoImage")
                            {
                                // Only tableLayoutPanel1 is searched in this layout. Controls
                                // lists direct children only, so a window nested inside another
                                // container within the panel would not be found.
                                foreach (Control windowControl in C_TwoImage.M_instance.tableLayoutPanel1.Controls)
                                {
                                    // After this test the window's Tag is known to equal imageNum.
                                    // The Tag branches below therefore select, in effect, on the
                                    // operation's image number.
                                    if (windowControl.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && windowControl.Tag.ToString() == imageNum)
                                    {
                                        // Tag "1" uses the first window's settings. Every other
                                        // tag that passed the match above, not only "2", falls to
                                        // the else branch and the "2画布-2窗口" entry.
                                        if (windowControl.Tag.ToString() == "1")
                                        {
                                            // This flag belongs to window 1 alone. Each window has
                                            // its own m_operanamecheck, so one window of a layout
                                            // can use stored positions while another lays text out
                                            // from its width.
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Same three-way colour choice as the single-window
                                                // case, with every value read from "2画布-1窗口". The
                                                // yellow fallback keeps the stored positions and
                                                // sizes and replaces only the colour, so an unknown
                                                // verdict still shows where NG and OK would.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["2画布-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 1 of two. For a
                                                // 450-wide window: size 450/15 = 30, step 450/12 =
                                                // 37, so a 4-character name goes at 450 - 148 = 302.
                                                // The verdict stays at 2, 2 in every width-based
                                                // branch, whichever window it is drawn in.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Settings for the second window. This branch is
                                            // reached for any matching tag other than "1".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Colours, positions and sizes come from "2画布-2窗口".
                                                // An unrecognised verdict, such as an empty string,
                                                // still causes both Dispstr calls in yellow; an
                                                // empty verdict is passed through as empty text.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["2画布-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // The width-based numbers depend only on the
                                                // window's current Width, not on its Height.
                                                // Resizing a window between calls therefore changes
                                                // both the size and the name's position. For width
                                                // 300: size 20, step 25, and a 6-character name goes
                                                // at 300 - 150 = 150.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Ends the two-window case.
                        break;
                    // Three-window layout. Unlike the other cases, the image number is tested
                    // before any window search, because window 1 sits in tableLayoutPanel1 while
                    // windows 2 and 3 share tableLayoutPanel2.
                    case FromType.三画布:
                        // Children are scanned once. Each child whose full type name matches
                        // triggers a search of the static M_instance panels chosen by the image
                        // number.
                        foreach (Control controlimage in control.Controls)
                        {
                            // The full name "ZenviNo.C_ThreeImage" must match exactly. A renamed
                            // or derived class silently disables this layout's text.
                            if (controlimage.GetType().ToString() == "ZenviNo.C_ThreeImage")
                            {
                                // Image number "1" searches tableLayoutPanel1 only. An image
                                // number other than "1", "2" or "3" matches none of these
                                // branches, so nothing is drawn in this layout.
                                if (imageNum == "1")
                                {
                                    // Iterates the first panel. The test below must still see Tag
                                    // "1", so any other controls in this panel are skipped.
                                    foreach (Control windowControl in C_ThreeImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        // Since imageNum is already "1" in this branch, only a
                                        // window tagged "1" passes both the type and the Tag
                                        // comparison.
                                        if (windowControl.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && windowControl.Tag.ToString() == imageNum)
                                        {
                                            // Window 1 of three reads the key "3画布-1窗口". The key
                                            // strings are exact literals, so each must exist in
                                            // operasetstr with exactly this spelling to reach this
                                            // window's settings.
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 1. The verdict goes at
                                                // the name origin and the operation name at the
                                                // result origin, each with its own NG or OK colour
                                                // field, and yellow for anything else.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["3画布-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 1 of three. A width
                                                // of 360 gives size 24 and step 30, so an
                                                // 8-character name goes at 360 - 240 = 120 while the
                                                // verdict stays at 2, 2.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (imageNum == "2")
                                {
                                    // Images 2 and 3 both search tableLayoutPanel2, so that panel
                                    // has to hold both windows. The Tag test is what separates
                                    // them.
                                    foreach (Control windowControl in C_ThreeImage.M_instance.tableLayoutPanel2.Controls)
                                    {
                                        // With imageNum "2", only the window tagged "2" in
                                        // tableLayoutPanel2 passes; the window tagged "3" in the
                                        // same panel is skipped.
                                        if (windowControl.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && windowControl.Tag.ToString() == imageNum)
                                        {
                                            // Window 2 reads its own key, "3画布-2窗口", separate from
                                            // window 3's entry even though the two windows share a
                                            // panel.
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // The NG, OK and fallback colours for window 2 come
                                                // from its own entry. The positions and sizes are
                                                // the same in all three branches, so only the colour
                                                // shows which verdict arrived.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["3画布-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 2 of three. A width
                                                // of 240 gives size 16 and step 20, so a 3-character
                                                // name goes at 240 - 60 = 180.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (imageNum == "3")
                                {
                                    // Same tableLayoutPanel2 as image 2. Here only the window
                                    // tagged "3" can pass the test below.
                                    foreach (Control windowControl in C_ThreeImage.M_instance.tableLayoutPanel2.Controls)
                                    {
                                        // Passing requires both the exact full type name of the
                                        // Halcon window control and Tag "3".
                                        if (windowControl.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && windowControl.Tag.ToString() == imageNum)
                                        {
                                            // The third window's settings, under the key
                                            // "3画布-3窗口".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 3. A null resulestr
                                                // matches neither "NG" nor "OK", so it reaches the
                                                // yellow branch and is passed to Dispstr as null
                                                // text.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["3画布-3窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 3 of three. A width
                                                // of 900 gives size 60 and step 75, so a
                                                // 10-character name goes at 900 - 750 = 150.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Ends the three-window case. No fallback runs when the image number is
                        // outside 1 to 3.
                        break;
                    // Four-window layout. All four windows sit in tableLayoutPanel1 of
                    // C_FourImage, and the Tag picks one of four settings keys.
                    case FromType.四画布:
                        // Only children whose full type name is exactly "ZenviNo.C_FourImage" lead
                        // to a search. The search itself uses the static instance, not the matched
                        // child.
                        foreach (Control controlimage in control.Controls)
                        {
                            // The full name "ZenviNo.C_FourImage" must match exactly, with no
                            // subclass matching.
                            if (controlimage.GetType().ToString() == "ZenviNo.C_FourImage")
                            {
                                // One panel holds all four windows, so nothing is decided from the
                                // image number before the search. The Tag comparison alone picks
                                // the window.
                                foreach (Control windowControl in C_FourImage.M_instance.tableLayoutPanel1.Controls)
                                {
                                    // A window passes only if it is a HWindow_Final and its Tag
                                    // renders as the same string as imageNum.
                                    if (windowControl.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && windowControl.Tag.ToString() == imageNum)
                                    {
                                        // Tags "1", "2" and "3" have their own branches. Any other
                                        // matching tag, "4" or something like "5", uses the fourth
                                        // window's settings in the final else.
                                        if (windowControl.Tag.ToString() == "1")
                                        {
                                            // The first window of four reads "4画布-1窗口".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 1 of four. The verdict's
                                                // colour comes from an m_operaname colour field and
                                                // the name's from an m_operaresule colour field, so
                                                // the two strings can be drawn in different colours
                                                // for the same verdict.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["4画布-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 1 of four. A width
                                                // of 480 gives size 32 and step 40, so a 7-character
                                                // name goes at 480 - 280 = 200.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                        else if (windowControl.Tag.ToString() == "2")
                                        {
                                            // The second window of four reads "4画布-2窗口".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 2 of four. The two sizes
                                                // are separate fields, m_operanamefontsize for the
                                                // verdict and m_operaresulefontsize for the name,
                                                // and both are used unchanged whatever the verdict.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["4画布-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 2 of four. A width
                                                // of 720 gives size 48 and step 60, so a 9-character
                                                // name goes at 720 - 540 = 180.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                        else if (windowControl.Tag.ToString() == "3")
                                        {
                                            // The third window of four reads "4画布-3窗口".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 3 of four. Only exact
                                                // "NG" and "OK" use the stored colours; any other
                                                // verdict overrides both stored colours with the
                                                // literal "yellow".
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["4画布-3窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 3 of four. A width
                                                // of 120 gives size 8 and step 10, so a 2-character
                                                // name goes at 120 - 20 = 100.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Fourth-window settings. Because this is the final
                                            // else, they apply to any matching tag outside "1" to
                                            // "3".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 4 of four, with the same
                                                // pairing as the other windows: the verdict with the
                                                // name-origin fields, the operation name with the
                                                // result-origin fields.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["4画布-4窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 4 of four. Integer
                                                // division matters for narrow windows: a width of 14
                                                // gives size 14/15 = 0 and step 1, so a 5-character
                                                // name goes at 14 - 5 = 9 and is passed a size of
                                                // zero.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Ends the four-window case.
                        break;
                    // First six-window layout. All six windows are searched in tableLayoutPanel1
                    // of C_SixImageo, and the Tag picks one of six settings keys.
                    case FromType.六画布1:
                        // Each child of the passed control is checked against the first variant's
                        // full type name. Children of the second variant's form do not match here.
                        foreach (Control controlimage in control.Controls)
                        {
                            // "ZenviNo.C_SixImageo" differs from the "ZenviNo.C_SixImaget" of
                            // variant 2 by one letter. These strings are the only thing that tells
                            // the two layouts' forms apart here.
                            if (controlimage.GetType().ToString() == "ZenviNo.C_SixImageo")
                            {
                                // A single panel holds all six windows in this variant, so no
                                // image-number test comes before the search.
                                foreach (Control windowControl in C_SixImageo.M_instance.tableLayoutPanel1.Controls)
                                {
                                    // A window must be a HWindow_Final whose Tag equals imageNum.
                                    // At most the windows carrying that tag get text.
                                    if (windowControl.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && windowControl.Tag.ToString() == imageNum)
                                    {
                                        // Tags "1" to "5" each have a branch. Any other matching
                                        // tag reaches the final else and uses "6画布1-6窗口".
                                        if (windowControl.Tag.ToString() == "1")
                                        {
                                            // The first window of this layout reads "6画布1-1窗口".
                                            // The "6画布1" prefix separates these keys from the
                                            // "6画布2" keys of the other six-window layout.
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 1 of the first six-window
                                                // layout. NG and OK select their stored colours, and
                                                // any other verdict uses "yellow" at the same stored
                                                // positions and sizes.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布1-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 1. A width of 1000
                                                // gives size 66 and step 83, both truncated, so a
                                                // 6-character name goes at 1000 - 498 = 502.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                        else if (windowControl.Tag.ToString() == "2")
                                        {
                                            // The second window reads "6画布1-2窗口".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 2. The verdict is always
                                                // the first call and the name the second, so where
                                                // they overlap the name is drawn after the verdict.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布1-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 2. A width of 500
                                                // gives size 33 and step 41, so a 4-character name
                                                // goes at 500 - 164 = 336.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                        else if (windowControl.Tag.ToString() == "3")
                                        {
                                            // The third window reads "6画布1-3窗口".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 3. The font name passed
                                                // is the same literal in every call of this method,
                                                // so the typeface cannot be changed through the
                                                // stored settings.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布1-3窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 3. A width of 640
                                                // gives size 42 and step 53, so a 5-character name
                                                // goes at 640 - 265 = 375.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                        else if (windowControl.Tag.ToString() == "4")
                                        {
                                            // The fourth window reads "6画布1-4窗口".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 4. A verdict of lowercase
                                                // "ok" is not equal to "OK", so it is shown in
                                                // yellow rather than in the stored OK colours.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布1-4窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 4. A width of 800
                                                // gives size 53 and step 66, so a 3-character name
                                                // goes at 800 - 198 = 602.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }

                                        else if (windowControl.Tag.ToString() == "5")
                                        {
                                            // The fifth window reads "6画布1-5窗口".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 5, using the same rules
                                                // as the other windows with values read from its own
                                                // entry.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布1-5窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                            }
                                            else
                                            {
                                                // Width-based layout for window 5. A width of 200
                                                // gives size 13 and step 16, so an 11-character name
                                                // goes at 200 - 176 = 24, close to the verdict's
                                                // second coordinate of 2.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Sixth-window settings. As the final else, they serve
                                            // any matching tag not in "1" to "5".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 6. Each setting is read
                                                // from operasetstr again on every use, so the values
                                                // are whatever the entry holds at the moment of each
                                                // call.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布1-6窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 6. A width of 1200
                                                // gives size 80 and step 100, so a 2-character name
                                                // goes at 1200 - 200 = 1000.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Ends the first six-window case.
                        break;
                    // Second six-window layout. Its windows are spread over three panels, so the
                    // image number picks the panel first: image 1 in tableLayoutPanel3, images 2
                    // and 3 in tableLayoutPanel4, images 4 to 6 in tableLayoutPanel2.
                    case FromType.六画布2:
                        // Each child is checked against "ZenviNo.C_SixImaget". This string is the
                        // only thing that tells this form apart from the first six-window form.
                        foreach (Control controlimage in control.Controls)
                        {
                            // The full name "ZenviNo.C_SixImaget" must match exactly.
                            if (controlimage.GetType().ToString() == "ZenviNo.C_SixImaget")
                            {
                                // Image number "1" searches only tableLayoutPanel3. Image numbers
                                // outside 1 to 6 match no branch, so nothing is drawn.
                                if (imageNum == "1")
                                {
                                    // The first window of this layout is expected in
                                    // tableLayoutPanel3. A window tagged "1" placed in any other
                                    // panel would not be found.
                                    foreach (Control windowControl in C_SixImaget.M_instance.tableLayoutPanel3.Controls)
                                    {
                                        // With imageNum fixed at "1", only a window tagged "1" in
                                        // this panel passes.
                                        if (windowControl.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && windowControl.Tag.ToString() == imageNum)
                                        {
                                            // Window 1 of the second six-window layout reads
                                            // "6画布2-1窗口".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 1. The stored origin
                                                // fields are passed as the first two arguments
                                                // exactly as held in the entry, with no scaling to
                                                // the window's size.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布2-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 1. A width of 960
                                                // gives size 64 and step 80, so a 7-character name
                                                // goes at 960 - 560 = 400.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (imageNum == "2" || imageNum == "3")
                                {
                                    // Images 2 and 3 share tableLayoutPanel4, so both windows have
                                    // to sit directly in that panel.
                                    foreach (Control windowControl in C_SixImaget.M_instance.tableLayoutPanel4.Controls)
                                    {
                                        // Only the window whose Tag equals the current image
                                        // number passes; its neighbour in the same panel is
                                        // skipped.
                                        if (windowControl.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && windowControl.Tag.ToString() == imageNum)
                                        {
                                            // Tag "2" and Tag "3" each have a branch here, with no
                                            // final else. The match above already guarantees the
                                            // Tag is one of the two.
                                            if (windowControl.Tag.ToString() == "2")
                                            {
                                                // The second window reads "6画布2-2窗口".
                                                if (!c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operanamecheck)
                                                { //是否判断字符显示
                                                    // Stored layout for window 2, with its NG, OK and
                                                    // fallback colours taken from its own entry.
                                                    if (resulestr == "NG")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                    }
                                                    else if (resulestr == "OK")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                    }
                                                    else
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布2-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                    }

                                                }
                                                else
                                                {
                                                    // Width-based layout for window 2. A width of 330
                                                    // gives size 22 and step 27, so a 6-character name
                                                    // goes at 330 - 162 = 168.
                                                    if (resulestr == "NG")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                    }
                                                    else if (resulestr == "OK")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                    }
                                                    else
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                    }
                                                }
                                            }
                                            else if (windowControl.Tag.ToString() == "3")
                                            {
                                                // The third window reads "6画布2-3窗口", even though it
                                                // shares a panel with window 2.
                                                if (!c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operanamecheck)
                                                { //是否判断字符显示
                                                    // Stored layout for window 3. As in every stored
                                                    // branch, only exact "NG" or "OK" picks the stored
                                                    // colours.
                                                    if (resulestr == "NG")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                    }
                                                    else if (resulestr == "OK")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                    }
                                                    else
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布2-3窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                    }

                                                }
                                                else
                                                {
                                                    // Width-based layout for window 3. A width of 420
                                                    // gives size 28 and step 35, so a 1-character name
                                                    // goes at 420 - 35 = 385.
                                                    if (resulestr == "NG")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                    }
                                                    else if (resulestr == "OK")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                    }
                                                    else
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (imageNum == "4" || imageNum == "5" || imageNum == "6")
                                {
                                    // Images 4, 5 and 6 share tableLayoutPanel2 in this layout.
                                    foreach (Control windowControl in C_SixImaget.M_instance.tableLayoutPanel2.Controls)
                                    {
                                        // A window must carry the Tag equal to the current image
                                        // number, so exactly one of the three windows in this
                                        // panel can pass.
                                        if (windowControl.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && windowControl.Tag.ToString() == imageNum)
                                        {
                                            // Tags "4", "5" and "6" each have a branch, with no
                                            // final else. The panel choice above has already
                                            // narrowed imageNum to these three.
                                            if (windowControl.Tag.ToString() == "4")
                                            {
                                                // The fourth window reads "6画布2-4窗口".
                                                if (!c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operanamecheck)
                                                { //是否判断字符显示
                                                    // Stored layout for window 4. Changing this entry's
                                                    // fields moves or recolours the text of this one
                                                    // window only.
                                                    if (resulestr == "NG")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                    }
                                                    else if (resulestr == "OK")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                    }
                                                    else
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布2-4窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                    }

                                                }
                                                else
                                                {
                                                    // Width-based layout for window 4. A width of 540
                                                    // gives size 36 and step 45, so an 8-character name
                                                    // goes at 540 - 360 = 180.
                                                    if (resulestr == "NG")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                    }
                                                    else if (resulestr == "OK")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                    }
                                                    else
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                    }
                                                }
                                            }

                                            else if (windowControl.Tag.ToString() == "5")
                                            {
                                                // The fifth window reads "6画布2-5窗口".
                                                if (!c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operanamecheck)
                                                { //是否判断字符显示
                                                    // Stored layout for window 5, drawing the two
                                                    // strings in the same order and pairing as every
                                                    // other stored branch.
                                                    if (resulestr == "NG")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                    }
                                                    else if (resulestr == "OK")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                    }
                                                    else
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布2-5窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                    }
                                                }
                                                else
                                                {
                                                    // Width-based layout for window 5. A width of 270
                                                    // gives size 18 and step 22, so a 5-character name
                                                    // goes at 270 - 110 = 160.
                                                    if (resulestr == "NG")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                    }
                                                    else if (resulestr == "OK")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                    }
                                                    else
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                    }
                                                }
                                            }
                                            else if (windowControl.Tag.ToString() == "6")
                                            {
                                                // The sixth window reads "6画布2-6窗口".
                                                if (!c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operanamecheck)
                                                { //是否判断字符显示
                                                    // Stored layout for window 6. With an unrecognised
                                                    // verdict, both strings become yellow regardless of
                                                    // the colours stored here.
                                                    if (resulestr == "NG")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                    }
                                                    else if (resulestr == "OK")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                    }
                                                    else
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["6画布2-6窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                    }

                                                }
                                                else
                                                {
                                                    // Width-based layout for window 6. A width of 150
                                                    // gives size 10 and step 12, so a 12-character name
                                                    // goes at 150 - 144 = 6.
                                                    if (resulestr == "NG")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                    }
                                                    else if (resulestr == "OK")
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                    }
                                                    else
                                                    {
                                                        (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                        (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Ends the second six-window case.
                        break;

                    // Nine-window layout. All nine windows are searched in tableLayoutPanel1 of
                    // C_NineImage, and each tag from "1" to "9" has its own settings key.
                    case FromType.九画布:
                        // Each child of the passed control is compared with the full name
                        // "ZenviNo.C_NineImage"; only a match leads to the window search.
                        foreach (Control controlimage in control.Controls)
                        {
                            // The full name "ZenviNo.C_NineImage" must match exactly.
                            if (controlimage.GetType().ToString() == "ZenviNo.C_NineImage")
                            {
                                // A single panel holds all nine windows, so the image number is
                                // not checked before the search.
                                foreach (Control windowControl in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                                {
                                    // Only a HWindow_Final whose Tag equals imageNum passes, so
                                    // one operation draws into at most the windows that carry its
                                    // image number.
                                    if (windowControl.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && windowControl.Tag.ToString() == imageNum)
                                    {
                                        // Tags "1" to "9" are handled by a chain of branches with
                                        // no final else. A matching tag outside that range, such
                                        // as "10", draws nothing. This differs from the
                                        // four-window and first six-window cases, where the last
                                        // window takes every other tag.
                                        if (windowControl.Tag.ToString() == "1")
                                        {
                                            // The first window of nine reads "9画布-1窗口".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 1 of nine, with both
                                                // strings' positions, sizes and colours taken from
                                                // that entry.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-1窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 1 of nine. A width
                                                // of 390 gives size 26 and step 32, so a 4-character
                                                // name goes at 390 - 128 = 262.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                        else if (windowControl.Tag.ToString() == "2")
                                        {
                                            // The second window of nine reads "9画布-2窗口".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 2 of nine. The NG colours
                                                // are read only when the verdict is exactly "NG",
                                                // and the OK colours only when it is exactly "OK".
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-2窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 2 of nine. A width
                                                // of 210 gives size 14 and step 17, so a 9-character
                                                // name goes at 210 - 153 = 57.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                        else if (windowControl.Tag.ToString() == "3")
                                        {
                                            // The third window of nine reads "9画布-3窗口".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 3 of nine, with the usual
                                                // pairing: the verdict with the name-origin fields,
                                                // the operation name with the result-origin fields.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-3窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 3 of nine. A width
                                                // of 180 gives size 12 and step 15, so a
                                                // 13-character name goes at 180 - 195 = -15, a value
                                                // below zero passed to Dispstr.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                        else if (windowControl.Tag.ToString() == "4")
                                        {
                                            // The fourth window of nine reads "9画布-4窗口".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 4 of nine; the yellow
                                                // branch keeps this entry's positions and sizes.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-4窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 4 of nine. A width
                                                // of 510 gives size 34 and step 42, so a 6-character
                                                // name goes at 510 - 252 = 258.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                        else if (windowControl.Tag.ToString() == "5")
                                        {
                                            // The fifth window of nine reads "9画布-5窗口".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 5 of nine, independent of
                                                // every other window's entry.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-5窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 5 of nine. A width
                                                // of 630 gives size 42 and step 52, so a
                                                // 10-character name goes at 630 - 520 = 110.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                        else if (windowControl.Tag.ToString() == "6")
                                        {
                                            // The sixth window of nine reads "9画布-6窗口".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 6 of nine. The verdict
                                                // and name colours are read from separate fields, so
                                                // their stored values can differ.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-6窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 6 of nine. A width
                                                // of 225 gives size 15 and step 18, so a 3-character
                                                // name goes at 225 - 54 = 171.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }
                                        else if (windowControl.Tag.ToString() == "7")
                                        {
                                            // The seventh window of nine reads "9画布-7窗口".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 7 of nine, using the same
                                                // three colour branches as the other windows.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-7窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 7 of nine. Length
                                                // counts UTF-16 code units, so a 7-character Chinese
                                                // name counts 7. A width of 345 gives size 23 and
                                                // step 28, placing it at 345 - 196 = 149.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }

                                        else if (windowControl.Tag.ToString() == "8")
                                        {
                                            // The eighth window of nine reads "9画布-8窗口".
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 8 of nine, with every
                                                // value read from that entry.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-8窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 8 of nine. A width
                                                // of 165 gives size 11 and step 13, so a 2-character
                                                // name goes at 165 - 26 = 139.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }

                                        else if (windowControl.Tag.ToString() == "9")
                                        {
                                            // The ninth window reads "9画布-9窗口", the last tag this
                                            // layout handles.
                                            if (!c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operanamecheck)
                                            { //是否判断字符显示
                                                // Stored layout for window 9 of nine. As everywhere,
                                                // a null or unknown verdict reaches the yellow
                                                // branch.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operanamengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operaresulengcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operanameorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operanameokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operaresuleorigney, c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operaresuleokcolor, c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operanameorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operanameorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operanamefontsize, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operaresuleorignex, c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operaresuleorigney, "yellow", c_ZaldeRen1.cloneobject.operasetstr["9画布-9窗口"].m_operaresulefontsize, "仿宋", Operatenamestr);
                                                }

                                            }
                                            else
                                            {
                                                // Width-based layout for window 9 of nine. A width
                                                // of 990 gives size 66 and step 82, so an
                                                // 11-character name goes at 990 - 902 = 88.
                                                if (resulestr == "NG")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "red", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "red", windowControl.Width / 15, "仿宋", Operatenamestr);

                                                }
                                                else if (resulestr == "OK")
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "green", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "green", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                                else
                                                {
                                                    (windowControl as HWindow_Final).Dispstr(2, 2, "yellow", windowControl.Width / 15, "仿宋", resulestr);
                                                    (windowControl as HWindow_Final).Dispstr(2, windowControl.Width - (windowControl.Width / 12) * nameLength, "yellow", windowControl.Width / 15, "仿宋", Operatenamestr);
                                                }
                                            }
                                        }



                                    }
                                }
                            }
                        }
                        // Ends the nine-window case and the switch; after this the method returns
                        // without further work.
                        break;
                }



            }
            catch (Exception ex)
            {
                // Shows a fixed red message through c_ZaldeRen1.OutputMsg without the exception's
                // details. The exception is not rethrown, so the caller cannot tell from the call
                // whether any text was drawn.
                c_ZaldeRen1.OutputMsg("显示异常！", Color.Red);
                // The exception itself is passed to Log.SaveError, the only place its details are
                // kept after this method returns.
                Log.SaveError(ex);
            }
        }
    }

}
