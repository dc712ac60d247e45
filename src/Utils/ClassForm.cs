using System.Windows.Forms;
using System.Management;
using System.Drawing;
using System.Resources;
using System.Reflection;

namespace QualeRia.Utils
{
    /// <summary>
    /// Extension methods that run control updates on the thread that owns the control's handle.
    /// </summary>
    public static class ClassForm
    {
        ///***
        // *  함수이름 : LoadProjectResource
        // *          : 프로젝트에 포함된 리소스를 로드함
        // */
        public static object LoadProjectResource(string strResName)
        {
            // The executing assembly is the one holding this class. The resource name assumes its
            // root namespace equals its simple name, e.g. "QualeRia.Properties.Resources".
            Assembly assem = Assembly.GetExecutingAssembly();
            ResourceManager rm = new ResourceManager(assem.GetName().Name 
                + ".Properties.Resources", assem);
            // Returns null for an unknown resource name.
            return rm.GetObject(strResName);
        }

        /***
         *  함수이름 : FormUpdate
         *          : 폼 업데이트 함수
         * 함수설명 : 폼 업데이트를 하기 위함.(Title 변경)
         * 함수설명예 : this.Text = Test를 폼의 Invoke 변경.
         */
        public static void FormUpdate(this Form form, MethodInvoker code)
        {
            // From another thread the code is queued and the call returns before it runs, so
            // exceptions thrown inside surface on the UI thread. On the owning thread Invoke runs
            // it at once.
            if ( form.InvokeRequired )
                form.BeginInvoke(code);
            else
                form.Invoke(code);
        }

        /***
         *  함수이름 : ControlUpdate
         *          : 컨트롤 업데이트 함수
         * 함수설명 : 컨트롤 업데이트를 하기 위함.(Title 변경)
         * 함수설명예 : this.Text = Test를 폼의 Invoke 변경.
         */
        public static void ControlUpdate(this Control control, MethodInvoker code)
        {
            // Same rule as FormUpdate. Queuing requires the control's handle to exist.
            if (control.InvokeRequired)
                control.BeginInvoke(code);
            else
                control.Invoke(code);
        }

        ///***
        // *  함수이름 : SetBackColor
        // *          : 컨트롤 배경색상 지정.
        // * 함수설명예 : 콘트롤.SetBackColor(Color.Black);
        // */
        public static void SetBackColor(this Control control, System.Drawing.Color color)
        {
            MethodInvoker method = delegate {
                control.BackColor = color;
            };
            ControlUpdate(control, method);
        }

        ///***
        // *  함수이름 : SetForeColor
        // *          : 컨트롤 글자색상 지정.
        // * 함수설명예 : 콘트롤.SetForeColor(Color.Black);
        // */
        public static void SetForeColor(this Control control, System.Drawing.Color color)
        {
            MethodInvoker method = delegate
            {
                control.ForeColor = color;
            };
            ControlUpdate(control, method);
        }

        ///***
        // *  함수이름 : SetText
        // *          : Text 변경
        // * 함수설명예 : 콘트롤.SetText(Object);
        // */
        public static void SetText(this Control control, object sText)
        {
            MethodInvoker method = delegate
            {
                // sText must not be null, because ToString is called inside the delegate.
                control.Text = sText.ToString();
            };
            ControlUpdate(control, method);
        }

        ///***
        // *  함수이름 : SetEnable
        // *          : Enabled 변경
        // * 함수설명예 : 콘트롤.SetEnable(true);
        // */
        public static void SetEnable(this Control control, bool bEnable)
        {
            MethodInvoker method = delegate
            {
                control.Enabled = bEnable;
            };
            ControlUpdate(control, method);
        }

        ///***
        // *  함수이름 : SetVisible
        // *          : Visible 변경
        // * 함수설명예 : 콘트롤.SetVisible(true);
        // */
        public static void SetVisible(this Control control, bool bVisible)
        {
            MethodInvoker method = delegate
            {
                control.Visible = bVisible;
            };
            ControlUpdate(control, method);
        }

        ///***
        // *  함수이름 : SetCheck
        // *          : CheckBox Check 변경
        // * 함수설명예 : 콘트롤.SetCheck(true);
        // */
        public static void SetCheck(this Control control, bool bCheck)
        {
            MethodInvoker method = delegate
            {
                // Controls that are not a CheckBox are ignored without error.
                var chkbox = control as CheckBox;
                if (chkbox != null)
                {
                    chkbox.Checked = bCheck;
                }

            };
            ControlUpdate(control, method);
        }

        ///***
        // *  함수이름 : SetRadio
        // *          : RadioButton Check 변경
        // * 함수설명예 : 콘트롤.SetRadio(true);
        // */
        public static void SetRadio(this Control control, bool bCheck)
        {
            MethodInvoker method = delegate
            {
                var radio = control as RadioButton;
                if (radio != null)
                {
                    radio.Checked = bCheck;
                }

            };
            ControlUpdate(control, method);
        }

        ///***
        //*  함수이름 : SetProgressBar
        //*          : ProgressBar Value 변경
        //* 함수설명예 : 콘트롤.SetProgressBar(50);
        //*/
        public static void SetProgressBar(this Control control, int nValue)
        {
            MethodInvoker method = delegate
            {
                ProgressBar progressbar = control as ProgressBar;
                if (progressbar != null)
                {
                    // Value must lie between Minimum and Maximum, or ArgumentOutOfRangeException
                    // is thrown on the UI thread.
                    progressbar.Value = nValue;
                }

            };
            ControlUpdate(control, method);
        }

        ///***
        //*  함수이름 : SetProgressBarIncrement
        //*          : ProgressBar Value 증가
        //* 함수설명예 : 콘트롤.SetProgressBarIncrement(1);
        //*/
        public static void SetProgressBarIncrement(this Control control, int nValue)
        {
            MethodInvoker method = delegate
            {
                ProgressBar progressbar = control as ProgressBar;
                if (progressbar != null)
                {
                    // Increment clamps the result to Minimum..Maximum, so steps past either limit
                    // do not throw.
                    progressbar.Increment(nValue);
                }

            };
            ControlUpdate(control, method);
        }

        ///***
        // *  함수이름 : DisplayUpdate
        // *          : 컨트롤 다시 그리기(Invalidate)
        // * 함수설명예 : 콘트롤.DisplayUpdate(true);
        // */
        public static void DisplayUpdate(this Control control, bool bUpdate)
        {
            MethodInvoker method = delegate
            {
                // Passing true also invalidates child controls.
                control.Invalidate(bUpdate);
            };
            ControlUpdate(control, method);
        }

        //***
        // *  함수이름 : CursorStatus
        // *          : 커서모양 변경
        // * 함수설명예 : form.CursorStatus(Cursors.WaitCursor);
        // */
        public static void CursorStatus(this Form form, Cursor status)
        {
            MethodInvoker method = delegate
            {
                form.Cursor = status;
            };
            // This always uses Invoke, so a caller on another thread waits until the cursor is
            // set.
            form.Invoke(method);
        }

        ///***
        // *  함수이름 : ItemClear
        // *          : 리스트뷰에 아이템 삭제
        // * 함수설명 : ListView Item을 삭제함
        // * 함수설명예 : 콘트롤.ItemClear();
        // */
        public static void ItemClear(this Control control)
        {
            MethodInvoker method = delegate
            {
                var xListView = control as ListView;
                // The control must be a ListView, because the cast result is used without a null
                // test.
                xListView.Items.Clear();
            };
            ControlUpdate(control, method);
        }

        ///***
        // *  함수이름 : Update
        // *          : 리스트뷰 업데이트
        // * 함수설명 : ListView의 내용을 Update(BeginUpdate, EndUpdate)
        // * 함수설명예 : 콘트롤.Update(true), BeginUpdate를 init
        // */
        public static void Update(this Control control, bool bBegin)
        {
            MethodInvoker method = delegate
            {
                var xListView = control as ListView;
                // Each BeginUpdate needs a matching EndUpdate, or the list stops repainting. Calls
                // made from one thread are queued in order.
                if (bBegin)
                    xListView.BeginUpdate();
                else
                    xListView.EndUpdate();
            };
            ControlUpdate(control, method);
        }

        ///***
        // *  함수이름 : ItemAdd
        // *          : 리스트뷰에 아이템 추가
        // * 함수설명 : ListView Item을 추가함
        // * 함수설명예 : ListViewItem lvi = new ListViewItem();
        // *          : lvi.SubItems[0].Text = "1";
        // *          : 콘트롤.ItemAdd(lvi);
        // */
        public static void ItemAdd(this Control control, ListViewItem lvi)
        {
            MethodInvoker method = delegate
            {
                var xListView = control as ListView;
                // Add throws for an item that already belongs to a ListView. The item is read only
                // when the queued code runs.
                xListView.Items.Add(lvi);
            };
            ControlUpdate(control, method);
        }

        ///***
        // *  함수이름 : GetControlByName
        // *          : Name종속 Control 포인터 리턴, Find 함수와 유사
        // * 함수설명예 : this.GetControlByName("button1").Text = "MyButton1";
        // */
        public static Control GetControlByName(this Form form, string sName)
        {
            // Only direct children are searched, so nested controls are not found. The first match
            // wins, and the result is null when there is none.
            foreach (Control con in form.Controls)
            {
                if (con.Name == sName)
                    return con;
            }

            return null;
        }

        ///***
        // *  함수이름 : GetControlByName
        // *          : Name종속 Control 포인터 리턴, Find 함수와 유사
        // * 함수설명예 : this.GetControlByName("button1").Text = "MyButton1";
        // */
        public static Control GetControlByName(this Control control, string sName)
        {
            foreach (Control con in control.Controls)
            {
                if (con.Name == sName)
                    return con;
            }

            return null;
        }

        ///***
        // *  함수이름 : SetCtrlProperty
        // *          : 컨트롤 Property변경(위치/크기 변경)
        // * 함수설명예 : 콘트롤.SetCtrlProperty("Size", new Size(100, 50));
        // */
        public static void SetCtrlProperty(this Control control, string PropName, object value)
        {
            MethodInvoker method = delegate
            {
                // The property name is case-sensitive. An unknown name does nothing, and a value
                // of the wrong type throws on the UI thread. Example: "Size" with new Size(100,
                // 50).
                control.GetType().GetProperty(PropName)?.SetValue(control, value, null);
            };
            ControlUpdate(control, method);
        }

        ///***
        // *  함수이름 : SetCtrlChildProperty
        // *          : 컨트롤 Property변경(위치/크기 변경)
        // * 함수설명 : Find 후 SetCtrlProperty를 호출한다
        // * 함수설명예 : 콘트롤.SetCtrlChildProperty("button1","Size", new Size(100, 50));
        // */
        public static void SetCtrlChildProperty(this Control control, string CtrlName, string PropName, object value) 
        {
            // Find with true searches the whole control tree. Only the first match is changed, and
            // nothing happens when none is found.
            var ctls = control.Controls.Find(CtrlName, true);
            if (ctls.Length > 0) 
            {
                SetCtrlProperty(ctls[0],PropName,value);
            }
        }
    }
}
