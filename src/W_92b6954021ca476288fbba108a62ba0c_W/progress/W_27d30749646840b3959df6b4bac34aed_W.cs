using JALVEVIABraleren.form;



namespace W_92b6954021ca476288fbba108a62ba0c_W.progress
{
    /// <summary>
    /// プログレスを表示する場合の元クラス
    /// </summary>
    public abstract class W_27d30749646840b3959df6b4bac34aed_W : W_69c581941a9e42708523077f779c905d_W {
        public bool W_f76d32f06b5a4fbc80948ab2b798999e_W = false;
        protected W_9be2160e797441a2916578b394bafdd6_W W_ac9b2517418a474191f680817c8dc291_W;
        
        /// <summary>
        /// プロセスを実行する
        /// </summary>
        public abstract void Execute();

        /// <summary>
        /// プログレスを表示する。
        /// </summary>
        public virtual void Run() {
            // A new dialog is created on every Run. The helpers below act on whichever dialog was
            // created last.
            W_ac9b2517418a474191f680817c8dc291_W = new W_9be2160e797441a2916578b394bafdd6_W();
            W_ac9b2517418a474191f680817c8dc291_W.W_69c581941a9e42708523077f779c905d_WObj = this;
            // ShowDialog blocks the caller until the dialog closes.
            W_ac9b2517418a474191f680817c8dc291_W.ShowDialog();
            W_ac9b2517418a474191f680817c8dc291_W.Dispose();
        }

        /// <summary>
        /// Sets the value before the title, both through the null-checked wrappers below.
        /// </summary>
        protected void W_4fa67da5759b441080b2dbc732ce2e05_W(int val, string title) {
            W_c782ddf77dc340d9bbd8533e2d853215_W(val);
            SetTitle(title);
        }

        protected void W_c782ddf77dc340d9bbd8533e2d853215_W(int val) {
            // Every helper does nothing when no dialog exists, so it can be called before Run
            // without throwing.
            if (W_ac9b2517418a474191f680817c8dc291_W != null) {
                W_ac9b2517418a474191f680817c8dc291_W.W_c782ddf77dc340d9bbd8533e2d853215_W(val);
            }    
        }
        protected void SetTitle(string title) {
            if (W_ac9b2517418a474191f680817c8dc291_W != null) {
                W_ac9b2517418a474191f680817c8dc291_W.SetTitle(title);
            }
        }
        protected void W_20b0cc93258141a592f538cb03a599ba_W(bool enabled) {
            if (W_ac9b2517418a474191f680817c8dc291_W != null) {
                W_ac9b2517418a474191f680817c8dc291_W.W_20b0cc93258141a592f538cb03a599ba_W(enabled);
            }
        }
        protected void W_3ed91a2355164974ba3e44c64c1ae677_W(string content) {
            if (W_ac9b2517418a474191f680817c8dc291_W != null) {
                W_ac9b2517418a474191f680817c8dc291_W.W_3ed91a2355164974ba3e44c64c1ae677_W(content);
            }
        }
        protected void W_f241c05da2754bf7af85fa268cc33113_W() {
            if (W_ac9b2517418a474191f680817c8dc291_W != null){
                W_ac9b2517418a474191f680817c8dc291_W.W_f241c05da2754bf7af85fa268cc33113_W();
            }
            // Runs even when there is no dialog.
            GSCUtil.W_1c2a5a72aa6041b48d795f9afd443165_W();
        }
        
        protected int W_e19b45b62ef94620a65b799966b4f6b4_W() {
            if (W_ac9b2517418a474191f680817c8dc291_W != null){
                return W_ac9b2517418a474191f680817c8dc291_W.W_e19b45b62ef94620a65b799966b4f6b4_W();
            }
            // Falls back to 1000 when no dialog exists.
            return 1000;
        }
        
        protected void W_8f4f71a941ab4455aa20c04ef6bf956e_W(string formtitle) {
            if (W_ac9b2517418a474191f680817c8dc291_W != null){
                W_ac9b2517418a474191f680817c8dc291_W.Text = formtitle;
            }
        }
        /// <summary>
        /// Advances the progress by step and returns the new total, which the caller must keep and
        /// pass back as current. The int cast truncates the displayed value: current 10 plus step
        /// 2.5 returns 12.5 but shows 12.
        /// </summary>
        protected decimal W_7326c018d2ff4b289526659fa256bb54_W(decimal step, decimal current, string title)  {
            current += step;
            W_4fa67da5759b441080b2dbc732ce2e05_W((int)current, title);
            // Pumps pending window messages so the dialog can repaint while the work runs on the
            // same thread. This also lets other UI events run re-entrantly here.
            System.Windows.Forms.Application.DoEvents();
            return current;
        }

    }

}
