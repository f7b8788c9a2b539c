/*
 * Edits the settings of the vision operations held in C_ZaldeRen.cloneobject.visionOperates. On
 * load, the tree gets one child node per operation with the text "Index-Operatename". Clicking a
 * child node splits that text, and LoadSelectedOperate finds the operation by name and copies its
 * fields into the editor controls. Most change handlers then log the old and new value and write
 * the control's value straight into the selected operation, so edits take effect as soon as they
 * are made. Gain and exposure changes also go to the camera and can capture a new image. Adding,
 * deleting and clearing rebuild the tree and save the operations, and closing the form saves both
 * the project parameters and the operations.
 */
using Controls;
using HalconDotNet;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZenviNo
{
    public partial class UI_Operateset : UI_Base
    {

        /// <summary>
        /// Owner passed to the constructor. Its cloneobject.visionOperates list is what the tree
        /// shows and the editor changes, and its pronum chooses which program title slot is read
        /// and written.
        /// </summary>
        C_ZaldeRen C_ZaldeRen;
        /// <summary>
        /// Operation being edited. It stays null until LoadSelectedOperate finds one by name, and
        /// most handlers below do nothing while it is null.
        /// </summary>
        VisionOperate visionOperate;
        /// <summary>
        /// Camera device looked up from AcqDeviceList by the operation's CamerID in the gain,
        /// exposure and scale handlers. It is kept between calls.
        /// </summary>
        CamerBase m_AcqDevice;
        internal DataTable table = new DataTable();
        /// <summary>
        /// Full text of the clicked node, for example "3-定位".
        /// </summary>
        string m_selenode = null;
        /// <summary>
        /// Part of the node text after the first dash. LoadSelectedOperate uses it to look up the
        /// operation.
        /// </summary>
        string m_selename = null;
        /// <summary>
        /// Part of the node text before the first dash, parsed as an integer.
        /// </summary>
        int m_selectnum = 0;
        /// <summary>
        /// Set by button3_Click when the job number entered matches the ProjectID of a loaded job.
        /// </summary>
        bool jobIdFound = false;

        public UI_Operateset(C_ZaldeRen c_ZaldeRen)
        {
            // Creates the controls and wires their events. The tree is filled later, in
            // UI_Operateset_Load.
            InitializeComponent();
            this.C_ZaldeRen = c_ZaldeRen;
        }

        /// <summary>
        /// Confirm button. With no operation selected, it only closes the form. Otherwise it writes
        /// the job number, camera and window bindings and the program title, and then closes.
        /// Saving happens in UI_Operateset_FormClosing, which Close triggers.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                if (visionOperate==null)
                {
                    this.Close();
                    return;
                }
                jobIdFound = false;
                // Scans every job without stopping at the first match. For example, with jobs
                // whose ProjectIDs are 1 and 2 and an entered value of 3, jobIdFound stays false
                // and JobID keeps its old value.
                foreach (Cthread cthread in Project.Instance.curEngine.L_jobList)
                {
                    if (cthread.ProjectInfo.ProjectID == Convert.ToInt32(cNumericUpDown5.Value))
                    {
                        jobIdFound = true;
                    }
                }
                if (jobIdFound)
                {

                    // cNumericUpDown5 has no ValueChanged handler, so this is the only place JobID
                    // is taken from the editor.
                    visionOperate.JobID = Convert.ToInt32(cNumericUpDown5.Value);
                }
                else
                {

                }
                // Also set by their own ValueChanged handlers. Writing them again here makes the
                // final control values win.
                visionOperate.CamerID = Convert.ToInt32(cNumericUpDown7.Value);
                visionOperate.OperateImnum = Convert.ToInt32(cNumericUpDown8.Value);
                // The title goes into one of six slots chosen by the current scheme, and any other
                // value falls back to slot 0. The mapping must stay the same as the one in
                // LoadSelectedOperate, or titles load from one slot and save to another.
                switch (this.C_ZaldeRen.pronum)
                {
                    case programnum.方案1:
                        Project.Instance.configuration.ProgramTitle0 = programtitle.TextStr;
                        break;
                    case programnum.方案2:
                        Project.Instance.configuration.ProgramTitle1 = programtitle.TextStr;
                        break;
                    case programnum.方案3:
                        Project.Instance.configuration.ProgramTitle2 = programtitle.TextStr;
                        break;
                    case programnum.方案4:
                        Project.Instance.configuration.ProgramTitle3 = programtitle.TextStr;
                        break;
                    case programnum.方案5:
                        Project.Instance.configuration.ProgramTitle4 = programtitle.TextStr;
                        break;
                    case programnum.方案6:
                        Project.Instance.configuration.ProgramTitle5 = programtitle.TextStr;
                        break;
                    default:
                        Project.Instance.configuration.ProgramTitle0 = programtitle.TextStr;
                        break;
                }
                // Close raises FormClosing, which saves the configuration and the operations, so
                // the title written above is stored there.
                this.Close();
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
           
        }

        private void button4_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Hides the editor until a node is clicked. It then adds one child under the root node,
        /// which comes from resources, for each operation.
        /// </summary>
        private void UI_Operateset_Load(object sender, EventArgs e)
        {
            try
            {

                this.panel4.Visible = false;
                this.cButton2.Visible = false;
                this.cButton1.Visible = false;
                foreach (VisionOperate item in this.C_ZaldeRen.cloneobject.visionOperates)
                {
                    // Every node gets the empty key and image index 0. Nodes are found by their
                    // text, not by key.
                    treeView1.Nodes[0].Nodes.Add("", item.Index.ToString()+ "-" + item.Operatename, 0, 0);

                }
            }
            catch (Exception err)
            {
                Log.SaveError(err);
            }
        }

        /// <summary>
        /// Called only from treeView1_MouseDown after m_selename is set. It makes the selected
        /// operation the current one and shows its values.
        /// </summary>
        private void LoadSelectedOperate()
        {
            try
            {
                this.cButton2.Visible = true;
                this.cButton1.Visible = true;
                // If two operations share a name, the first one in the list is chosen. If none
                // matches, the result is null, the next line throws, and the catch logs the
                // exception, leaving the other controls with their previous values.
                visionOperate = this.C_ZaldeRen.cloneobject.visionOperates.FirstOrDefault(c => c.Operatename == m_selename);
                visionOperate.UIoperateload();
                this.cTextBox2.TextStr = visionOperate.Operatename;
                this.cNumericUpDown1.Value = visionOperate.Scale;
                this.cNumericUpDown3.Value = visionOperate.OringinY;
                this.cNumericUpDown4.Value = visionOperate.OringinX;
                this.cNumericUpDown5.Value = visionOperate.JobID;
                this.cNumericUpDown7.Value = visionOperate.CamerID;
                this.cNumericUpDown8.Value = visionOperate.OperateImnum;

                // Camera size and camera type go only into text boxes that have no change
                // handlers, so they are shown but never written back.
                this.cTextBox3.TextStr = visionOperate.m_camerwh;
                this.cTextBox1.TextStr = visionOperate.m_Camertype;
                this.cNumericUpDown10.Value = visionOperate.m_Gain;
                this.cNumericUpDown11.Value = visionOperate.m_ExposeTime;
                this.cCheckBox2.Checked = visionOperate.Showorigin;
                this.txtTrigger.TextStr = visionOperate.addTrigger;
                this.txtIsWrite.TextStr = visionOperate.addIsWrite;
                this.txtState.TextStr = visionOperate.addState;
                this.txtMan.TextStr = visionOperate.addIsMan;
                this.txtX.TextStr = visionOperate.addX;
                this.txtY.TextStr = visionOperate.addY;
                this.txtAngle.TextStr = visionOperate.addAngle;
                this.txtJobID.TextStr = visionOperate.addJobID;
                this.cNumScale.Value = visionOperate.DownScale;
                // Maps the image source to combo indices 0–3 in the designer's item order. Any
                // other mode leaves the combo selection as it was.
                switch (visionOperate.Camerselect)
                {
                    case ImageSourceMode.CamerMode:
                        this.cComboBox1.SelectedIndex = 0;
                        break;
                    case ImageSourceMode.Simage:
                        this.cComboBox1.SelectedIndex = 1;
                        break;
                    case ImageSourceMode.Mimage:
                        this.cComboBox1.SelectedIndex = 2;
                        break;
                    case ImageSourceMode.ResourceMode:
                        this.cComboBox1.SelectedIndex = 3;
                        break;
                }
                switch (this.C_ZaldeRen.pronum)
                {
                    case programnum.方案1:
                        programtitle.TextStr = Project.Instance.configuration.ProgramTitle0;
                        break;
                    case programnum.方案2:
                        programtitle.TextStr = Project.Instance.configuration.ProgramTitle1;
                        break;
                    case programnum.方案3:
                        programtitle.TextStr = Project.Instance.configuration.ProgramTitle2;
                        break;
                    case programnum.方案4:
                        programtitle.TextStr = Project.Instance.configuration.ProgramTitle3;
                        break;
                    case programnum.方案5:
                        programtitle.TextStr = Project.Instance.configuration.ProgramTitle4;
                        break;
                    case programnum.方案6:
                        programtitle.TextStr = Project.Instance.configuration.ProgramTitle5;
                        break;
                    default:
                        programtitle.TextStr = Project.Instance.configuration.ProgramTitle0;
                        break;
                }


            }
            catch (Exception err)
            {
                Log.SaveError(err);
            }

        }

        /// <summary>
        /// Sets the Y origin to the vertical centre of the image. The centre buttons only become
        /// visible after LoadSelectedOperate, so an operation is normally selected here.
        /// </summary>
        private void cButton1_Clicked()
        {
            try
            {
                // If the operation is in the list, the element at this position is visionOperate
                // itself, so writing through the index changes the selected operation. GetoriginY
                // also receives this position.
                int index = this.C_ZaldeRen.cloneobject.visionOperates.IndexOf(visionOperate);
                // The centre is half the stored height, e.g. a height of 1944 gives 972. A height
                // of 1945 also gives 972.
                this.C_ZaldeRen.cloneobject.visionOperates[index].OringinY = this.C_ZaldeRen.cloneobject.visionOperates[index].m_Height / 2;
                visionOperate.GetoriginY(index, this.C_ZaldeRen.cloneobject.visionOperates[index].m_Height / 2);
                // OringinY already holds the new value, so if cNumericUpDown3_ValueChanged runs,
                // its equality check stops it from logging or applying the value again.
                this.cNumericUpDown3.Value = visionOperate.OringinY;
            }
            catch (Exception err)
            {
                Log.SaveError(err);
            }
           
        }

        /// <summary>
        /// Counterpart for X using m_Width. For example, a width of 2592 gives an origin of 1296,
        /// and a width of 2593 also gives 1296.
        /// </summary>
        private void cButton2_Clicked()
        {
            try
            {
                int index = this.C_ZaldeRen.cloneobject.visionOperates.IndexOf(visionOperate);
                this.C_ZaldeRen.cloneobject.visionOperates[index].OringinX = this.C_ZaldeRen.cloneobject.visionOperates[index].m_Width / 2;
                visionOperate.GetoriginX(index, this.C_ZaldeRen.cloneobject.visionOperates[index].m_Width / 2);
                this.cNumericUpDown4.Value = visionOperate.OringinX;
            }
            catch (Exception err)
            {
                Log.SaveError(err);
            }
          
        }

        /// <summary>
        /// Handles every mouse button, including right-click, so opening the context menu also
        /// selects and loads the node under the pointer. A click on empty space hides the editor.
        /// </summary>
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {

            try
            {

                TreeNode clickedNode = treeView1.GetNodeAt(e.X, e.Y);
                if (clickedNode != null)
                {
                    this.panel4.Visible = true;
                    // The root node is matched by its text in either language. Clicking it hides
                    // the editor, so only child nodes reach LoadSelectedOperate.
                    if (clickedNode.Text =="操作类集合" ||clickedNode.Text == "Operation classes")
                    {
                        this.panel4.Visible = false;
                        this.cButton2.Visible = false;
                        this.cButton1.Visible = false;
                        return;
                    }
                    // Setting the selection here means a right-click also selects the node, so the
                    // delete command acts on the operation that was clicked.
                    treeView1.SelectedNode = clickedNode;
                    m_selenode = treeView1.SelectedNode.Text;
                    // Node text is "Index-Operatename", as built in UI_Operateset_Load. The split
                    // is at the first dash, so a name with its own dashes stays whole: "3-定位-A"
                    // gives m_selectnum 3 and m_selename "定位-A". Text with no dash makes dashIndex -1,
                    // Substring(0, -1) throws, and the catch logs it.
                    int dashIndex = m_selenode.IndexOf("-");
                    m_selename = m_selenode.Substring(dashIndex + 1);
                    // A prefix that is not a whole number makes Convert.ToInt32 throw before
                    // LoadSelectedOperate runs. By then m_selename has already been updated.
                    m_selectnum = Convert.ToInt32 (m_selenode.Substring (0,dashIndex));
                    LoadSelectedOperate();
                }
                else
                {
                    this.panel4.Visible = false;
                    this.cButton2.Visible = false;
                    this.cButton1.Visible = false;
                }
            }
            catch (Exception err)
            {
                Log.SaveError(err);
            }

        }

        private void 折叠ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collapses the root node too, so only the root stays visible.
            this.treeView1.CollapseAll();
        }

        /// <summary>
        /// Expands everything and selects the first operation. Selecting it does not call
        /// LoadSelectedOperate, so the editor is not updated. With no operations, Nodes[0].Nodes[0]
        /// throws after ExpandAll has already run, and the catch logs it.
        /// </summary>
        private void 展开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.treeView1.ExpandAll();
                this.treeView1.SelectedNode = this.treeView1.Nodes[0].Nodes[0];
                this.treeView1.AutoScrollOffset = new Point(0, 0);
            }
            catch (Exception err)
            {
                Log.SaveError(err);
            }
        }

        /// <summary>
        /// Removes the selected operation at its position through Delectopera, hides the editor,
        /// rebuilds the tree and saves.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int index = this.C_ZaldeRen.cloneobject.visionOperates.IndexOf(visionOperate);
                this.C_ZaldeRen.Delectopera(index);
                this.panel4.Visible = false;
                this.cButton2.Visible = false;
                this.cButton1.Visible = false;
                // The tree is rebuilt from the list instead of removing a single node, so node
                // texts show whatever Index values the list holds after the deletion.
                this.treeView1.Nodes[0].Nodes.Clear();
                foreach (VisionOperate item in this.C_ZaldeRen.cloneobject.visionOperates)
                {
                    treeView1.Nodes[0].Nodes.Add("", item.Index.ToString() + "-" + item.Operatename, 0, 0);
                }
                this.C_ZaldeRen.cloneobject.SaveOperate(this.C_ZaldeRen);
            }
            catch (Exception err)
            {
                Log.SaveError(err);
            }
            
        }

        /// <summary>
        /// Gain handler. It acts only when the combo shows camera mode (index 0). It sends the gain
        /// to the bound camera and, unless displayImageMode is set, captures one image and shows
        /// it. visionOperate.m_Gain is not changed here.
        /// </summary>
        private void cNumericUpDown10_ValueChanged(double value)
        {
            // Set before any check, so it is set even when the camera is not used.
            this.C_ZaldeRen.Excecttime = true;
            if (cComboBox1.SelectedIndex == 0)
            {
                // Guards the index into AcqDeviceList. For example, with 2 devices a CamerID of 2
                // fails this check, and nothing happens and no message is shown.
                if (CamerProject.Instance.AcqDeviceList.Count > visionOperate.CamerID)
                {
                    this.m_AcqDevice = CamerProject.Instance.AcqDeviceList[visionOperate.CamerID];
                    if (m_AcqDevice == null)
                    {
                        UI_Out.M_instance.OutputMsg("未连接相机", Color.Red);
                        return;
                    }
                    if (!m_AcqDevice.m_bConnected)
                    {
                        UI_Out.M_instance.OutputMsg("未连接相机", Color.Red);
                        return;
                    }
                    // Logs the device's current gain as the old value before SetGain replaces it.
                    Log.SaveLog(m_AcqDevice.m_CamName + "相机增益", m_AcqDevice.m_Gain.ToString(), value.ToString());
                    m_AcqDevice.SetGain(value);
                    if (this.C_ZaldeRen.displayImageMode)
                    {

                    }
                    else
                    {
                        // This wait and the 100 ms wait after the capture block the UI thread for
                        // about 110 ms on every change. The image read afterwards is whatever
                        // m_Image holds at that point.
                        System.Threading.Thread.Sleep(10);
                        if (!m_AcqDevice.CaptureImage(true))
                        {
                            UI_Out.M_instance.OutputMsg("触发失败", Color.Red);
                            return;
                        }
                        System.Threading.Thread.Sleep(100);
                        if (m_AcqDevice.m_Image != null && m_AcqDevice.m_Image.IsInitialized())
                        {
                            visionOperate.Updataimage(visionOperate.Index, m_AcqDevice.m_Image, m_AcqDevice.m_CamName);
                            // The window label is Index + 1, so the operation with Index 0 shows
                            // as "1".
                            this.C_ZaldeRen.Showimage((visionOperate.Index + 1).ToString(), "调整增益", visionOperate.himage,VisionOperate.Camermodel.runcthread);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exposure handler. It follows the same path as the gain handler. In addition, it stores
        /// the value on the operation as a float. The designer allows whole numbers from 0 to
        /// 10,000,000.
        /// </summary>
        private void cNumericUpDown11_ValueChanged(double value)
        {
            this.C_ZaldeRen.Excecttime = true;
            if (cComboBox1.SelectedIndex == 0)
            {
                if (CamerProject.Instance.AcqDeviceList.Count > visionOperate.CamerID)
                {
                    this.m_AcqDevice = CamerProject.Instance.AcqDeviceList[visionOperate.CamerID];
                    if (m_AcqDevice == null)
                    {
                        UI_Out.M_instance.OutputMsg("未连接相机", Color.Red);
                        return;
                    }
                    if (!m_AcqDevice.m_bConnected)
                    {
                        UI_Out.M_instance.OutputMsg("未连接相机", Color.Red);
                        return;
                    }
                    Log.SaveLog(m_AcqDevice.m_CamName + "相机曝光", m_AcqDevice.m_ExposeTime.ToString(), value.ToString());
                    m_AcqDevice.SetExposureTime(value);
                    visionOperate.m_ExposeTime = (float)value;
                    if (this.C_ZaldeRen.displayImageMode)
                    {

                    }
                    else
                    {
                        System.Threading.Thread.Sleep(10);
                        if (!m_AcqDevice.CaptureImage(true))
                        {
                            UI_Out.M_instance.OutputMsg("触发失败", Color.Red);
                            return;
                        }
                        System.Threading.Thread.Sleep(100);
                        if (m_AcqDevice.m_Image != null && m_AcqDevice.m_Image.IsInitialized())
                        {
                            visionOperate.Updataimage(visionOperate.Index, m_AcqDevice.m_Image, m_AcqDevice.m_CamName);
                            this.C_ZaldeRen.Showimage((visionOperate.Index + 1).ToString(), "调整曝光", visionOperate.himage, VisionOperate.Camermodel.runcthread);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes every operation through ClearAllopera, hides the editor and empties the tree.
        /// </summary>
        private void 清理操作类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.C_ZaldeRen.ClearAllopera();
                this.panel4.Visible = false;
                this.cButton2.Visible = false;
                this.cButton1.Visible = false;
                 this.treeView1.Nodes[0].Nodes.Clear();
                // Besides the operations, the run list in C_ZaldeRen is emptied. The result is
                // saved immediately.
                if (this.C_ZaldeRen.Operaterun.Items.Count > 0)
                    this.C_ZaldeRen.Operaterun.Items.Clear();
                this.C_ZaldeRen.cloneobject.SaveOperate(this.C_ZaldeRen);
            }
            catch (Exception err)
            {
                Log.SaveError(err);
            }
           
        }


        private void Schemname_SelectedIndexChanged()
        {

        }

        /// <summary>
        /// X origin handler. It applies the value only when the control's value differs from the
        /// stored OringinX, so showing an unchanged value logs nothing. The designer allows whole
        /// numbers from 0 to 5000.
        /// </summary>
        private void cNumericUpDown4_ValueChanged(double value)
        {
            if (visionOperate==null)
            {
                return;
            }
            // The position is taken before the change and passed to GetoriginX together with the
            // new value.
            int index = this.C_ZaldeRen.cloneobject.visionOperates.IndexOf(visionOperate);
            if (!(visionOperate.OringinX == Convert.ToInt32(cNumericUpDown4.Value)))
            {
                Log.SaveLog("X原点坐标", visionOperate.OringinX.ToString(), value.ToString());
                visionOperate.OringinX = Convert.ToInt32(cNumericUpDown4.Value);
                visionOperate.GetoriginX(index,visionOperate.OringinX);
            }
        }

        /// <summary>
        /// Y counterpart of the X origin handler, with the same equality check and range.
        /// </summary>
        private void cNumericUpDown3_ValueChanged(double value)
        {
            if (visionOperate == null)
            {
                return;
            }
            int index = this.C_ZaldeRen.cloneobject.visionOperates.IndexOf(visionOperate);
            if (!(visionOperate.OringinY == Convert.ToInt32(cNumericUpDown3.Value)))
            {
                Log.SaveLog("Y原点坐标", visionOperate.OringinY.ToString(), value.ToString());
                visionOperate.OringinY = Convert.ToInt32(cNumericUpDown3.Value);
                visionOperate.GetoriginY(index, visionOperate.OringinY);
            }
        }

        /// <summary>
        /// Camera binding, 0–100. There is no equality check, so each change is logged. m_AcqDevice
        /// is not updated here, and the gain, exposure and scale handlers look up the device again
        /// using the new CamerID.
        /// </summary>
        private void cNumericUpDown7_ValueChanged(double value)
        {

            if (visionOperate == null)
            {
                return;
            }
            Log.SaveLog("操作类" + visionOperate.Operatename + "绑定相机", visionOperate.CamerID.ToString(), value.ToString());
            visionOperate.CamerID = Convert.ToInt32(cNumericUpDown7.Value);
          

        }

        /// <summary>
        /// Display window binding, 1–9 in the designer. Like the camera binding, each change is
        /// logged.
        /// </summary>
        private void cNumericUpDown8_ValueChanged(double value)
        {
            if (visionOperate == null)
            {
                return;
            }
            Log.SaveLog("操作类" + visionOperate.Operatename + "绑定窗体", visionOperate.OperateImnum.ToString(), value.ToString());
            visionOperate.OperateImnum = Convert.ToInt32(cNumericUpDown8.Value);
           

        }

        /// <summary>
        /// Scale factor with 3 decimal places, a step of 0.001 and a range of 0–100000. It is
        /// compared exactly with the stored value, so only a real change is logged and passed to
        /// Getscale together with the operation's position.
        /// </summary>
        private void cNumericUpDown1_ValueChanged(double value)
        {
            if (visionOperate == null)
            {
                return;
            }
            int index = this.C_ZaldeRen.cloneobject.visionOperates.IndexOf(visionOperate);
            if (!(visionOperate.Scale == cNumericUpDown1.Value))
            {
                Log.SaveLog("操作类" + visionOperate.Operatename + "比例系数", visionOperate.Scale.ToString(), value.ToString());
                visionOperate.Scale = cNumericUpDown1.Value;
                visionOperate.Getscale(index, visionOperate.Scale);
            }
        }

        /// <summary>
        /// Only the selected operation's image source changes. The gain and exposure handlers read
        /// the same combo index to decide whether the camera is used.
        /// </summary>
        private void cComboBox1_SelectedIndexChanged()
        {
            if (visionOperate == null)
            {
                return;
            }
            // Combo items are ordered camera, single photo, photo folder, resource photo. This
            // order must match the designer's Items and the switch in LoadSelectedOperate.
            switch (this.cComboBox1.SelectedIndex)
            {
                case 0:
                    Log.SaveLog("照片来源", visionOperate.Camerselect.ToString(), ImageSourceMode.CamerMode.ToString());
                    visionOperate.Camerselect = ImageSourceMode.CamerMode;
                    break;
                case 1:
                    Log.SaveLog("照片来源", visionOperate.Camerselect.ToString(), ImageSourceMode.Simage.ToString());
                    visionOperate.Camerselect = ImageSourceMode.Simage;
                    break;
                case 2:
                    Log.SaveLog("照片来源", visionOperate.Camerselect.ToString(), ImageSourceMode.Mimage.ToString());
                    visionOperate.Camerselect = ImageSourceMode.Mimage;
                    break;
                case 3:
                    Log.SaveLog("照片来源", visionOperate.Camerselect.ToString(), ImageSourceMode.ResourceMode.ToString());
                    visionOperate.Camerselect = ImageSourceMode.ResourceMode;
                    break;
            }
        }

        /// <summary>
        /// Origin display flag. It logs the old and new state and then copies the checkbox state to
        /// the operation.
        /// </summary>
        private void cCheckBox2_CheckChanged(bool Checked)
        {
            if (visionOperate == null)
            {
                return;
            }
            Log.SaveLog("原点显示", visionOperate.Showorigin.ToString(), Checked.ToString());
            visionOperate.Showorigin = this.cCheckBox2.Checked;
        }

        /// <summary>
        /// Saves the project parameters first and then the operations. If SaveParam throws, the
        /// operations are not saved, and the exception is rethrown instead of logged as in the
        /// other handlers.
        /// </summary>
        private void UI_Operateset_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Project.SaveParam();
                this.C_ZaldeRen.cloneobject.SaveOperate(this.C_ZaldeRen);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Add button. It creates an operation from the typed name, rebuilds the tree from the list
        /// and saves.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.C_ZaldeRen.NewViperator(txtOperateName.TextStr);
                this.treeView1.Nodes[0].Nodes.Clear();
                foreach (VisionOperate item in this.C_ZaldeRen.cloneobject.visionOperates)
                {
                    treeView1.Nodes[0].Nodes.Add("", item.Index.ToString() + "-" + item.Operatename, 0, 0);
                }
                this.C_ZaldeRen.cloneobject.SaveOperate(this.C_ZaldeRen);
                // Cleared only after a successful save. If any earlier step throws, the typed name
                // stays in the box.
                txtOperateName.TextStr = "";
            }
            catch (Exception err)
            {

                Log.SaveError(err);
            }
          
        }
        //触发地址
        private void txtTrigger_TextStrChanged(string textStr)
        {
            if (visionOperate == null)
            {
                return;
            }
            // The old value is read for the log before the assignment below replaces it.
            Log.SaveLog("操作类" + visionOperate.Operatename + "触发地址", visionOperate.addTrigger, textStr);
            visionOperate.addTrigger = textStr;
        }
        //写入状态
        private void txtIsWrite_TextStrChanged(string textStr)
        {
            if (visionOperate == null)
            {
                return;
            }
            Log.SaveLog("操作类" + visionOperate.Operatename + "写入状态", visionOperate.addIsWrite, textStr);
            // Stored as text as typed. No format check is made here.
            visionOperate.addIsWrite = textStr;
        }
        //结果状态
        private void txtState_TextStrChanged(string textStr)
        {
            if (visionOperate == null)
            {
                return;
            }
            Log.SaveLog("操作类" + visionOperate.Operatename + "结果状态", visionOperate.addState, textStr);
            visionOperate.addState = textStr;
        }
        //X地址
        private void txtX_TextStrChanged(string textStr)
        {
            if (visionOperate == null)
            {
                return;
            }
            Log.SaveLog("操作类" + visionOperate.Operatename + "结果X地址", visionOperate.addX, textStr);
            // Same pattern as the other address handlers. Only the log label and the target field
            // differ.
            visionOperate.addX = textStr;
        }
        //Y地址
        private void txtY_TextStrChanged(string textStr)
        {
            if (visionOperate == null)
            {
                return;
            }
            Log.SaveLog("操作类" + visionOperate.Operatename + "结果Y地址", visionOperate.addY, textStr);
            visionOperate.addY = textStr;
        }
        //角度地址
        private void txtAngle_TextStrChanged(string textStr)
        {
            if (visionOperate == null)
            {
                return;
            }
            Log.SaveLog("操作类" + visionOperate.Operatename + "结果角度地址", visionOperate.addAngle, textStr);
            visionOperate.addAngle = textStr;
        }
        //方案地址
        private void txtJobID_TextStrChanged(string textStr)
        {
            if (visionOperate == null)
            {
                return;
            }
            Log.SaveLog("操作类" + visionOperate.Operatename + "流程地址", visionOperate.addJobID, textStr);
            // The job address is a text field separate from the numeric JobID that button3_Click
            // sets.
            visionOperate.addJobID = textStr;
        }

        private void cNumScale_ValueChanged(double value)
        {
            // DownScale (1–9 from the designer, whole numbers) is written to both the operation
            // and its camera device, and it is not logged. If CamerID is out of range, neither is
            // changed; an empty device slot leaves the device out.
            if (CamerProject.Instance.AcqDeviceList.Count > visionOperate.CamerID)
            {
                this.m_AcqDevice = CamerProject.Instance.AcqDeviceList[visionOperate.CamerID];
                // The cast truncates, but the designer sets 0 decimal places, so values arrive
                // whole. For example, 3.0 becomes 3.
                visionOperate.DownScale = (int)value;
                if (m_AcqDevice != null)
                    m_AcqDevice.DownScale = (int)value;
            }
        }
        //手动地址
        private void txtMan_TextStrChanged(string textStr)
        {
            if (visionOperate == null)
            {
                return;
            }
            // Same pattern as the other address handlers, with its own log label and field.
            Log.SaveLog("操作类" + visionOperate.Operatename + "手动状态", visionOperate.addIsMan, textStr);
            visionOperate.addIsMan = textStr;
        }
    }
}
