/*
 * Windows Forms test form holding seven buttons inside a group box that fills the whole window.
 * Layout, images and the icon come from InitializeComponent and the form's resource file. No
 * button has a click handler, and the Load and Resize handlers are empty, so the form only
 * displays controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JALVEVIABraleren.form;

namespace WPBraleren
{
    public class WPFrmTest : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button btnFirst;
        private Button btnSecond;
        private Button button1;
        private Button btnPrintAll;
        private Button btnPrintPart;
        private Button btnPageCapture;
        private Button button2;
        private GroupBox groupBox1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WPFrmTest));
            this.btnFirst = new System.Windows.Forms.Button();
            this.btnSecond = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnPrintAll = new System.Windows.Forms.Button();
            this.btnPrintPart = new System.Windows.Forms.Button();
            this.btnPageCapture = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFirst
            // 
            this.btnFirst.BackColor = System.Drawing.Color.Azure;
            this.btnFirst.FlatAppearance.BorderSize = 0;
            this.btnFirst.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnFirst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFirst.Image = ((System.Drawing.Image)(resources.GetObject("btnFirst.Image")));
            this.btnFirst.Location = new System.Drawing.Point(80, 43);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(25, 25);
            this.btnFirst.TabIndex = 0;
            this.btnFirst.UseVisualStyleBackColor = false;
            // 
            // btnSecond
            // 
            this.btnSecond.BackColor = System.Drawing.Color.Azure;
            this.btnSecond.FlatAppearance.BorderSize = 0;
            this.btnSecond.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnSecond.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSecond.Image = ((System.Drawing.Image)(resources.GetObject("btnSecond.Image")));
            this.btnSecond.Location = new System.Drawing.Point(109, 43);
            this.btnSecond.Name = "btnSecond";
            this.btnSecond.Size = new System.Drawing.Size(25, 25);
            this.btnSecond.TabIndex = 1;
            this.btnSecond.UseVisualStyleBackColor = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Azure;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(80, 74);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 25);
            this.button1.TabIndex = 4;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // btnPrintAll
            // 
            this.btnPrintAll.BackColor = System.Drawing.Color.Azure;
            this.btnPrintAll.FlatAppearance.BorderSize = 0;
            this.btnPrintAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnPrintAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintAll.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintAll.Image")));
            this.btnPrintAll.Location = new System.Drawing.Point(109, 120);
            this.btnPrintAll.Name = "btnPrintAll";
            this.btnPrintAll.Size = new System.Drawing.Size(25, 25);
            this.btnPrintAll.TabIndex = 6;
            this.btnPrintAll.UseVisualStyleBackColor = false;
            // 
            // btnPrintPart
            // 
            this.btnPrintPart.BackColor = System.Drawing.Color.Azure;
            this.btnPrintPart.FlatAppearance.BorderSize = 0;
            this.btnPrintPart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnPrintPart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintPart.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintPart.Image")));
            this.btnPrintPart.Location = new System.Drawing.Point(80, 120);
            this.btnPrintPart.Name = "btnPrintPart";
            this.btnPrintPart.Size = new System.Drawing.Size(25, 25);
            this.btnPrintPart.TabIndex = 5;
            this.btnPrintPart.UseVisualStyleBackColor = false;
            // 
            // btnPageCapture
            // 
            this.btnPageCapture.BackColor = System.Drawing.Color.Azure;
            this.btnPageCapture.FlatAppearance.BorderSize = 0;
            this.btnPageCapture.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnPageCapture.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPageCapture.Image = ((System.Drawing.Image)(resources.GetObject("btnPageCapture.Image")));
            this.btnPageCapture.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPageCapture.Location = new System.Drawing.Point(80, 165);
            this.btnPageCapture.Name = "btnPageCapture";
            this.btnPageCapture.Size = new System.Drawing.Size(25, 23);
            this.btnPageCapture.TabIndex = 7;
            this.btnPageCapture.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Bisque;
            this.button2.Location = new System.Drawing.Point(62, 239);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 8;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnFirst);
            this.groupBox1.Controls.Add(this.btnPrintAll);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.btnPrintPart);
            this.groupBox1.Controls.Add(this.btnSecond);
            this.groupBox1.Controls.Add(this.btnPageCapture);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(607, 484);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            this.groupBox1.Resize += new System.EventHandler(this.groupBox1_Resize);
            // 
            // WPFrmTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 484);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WPFrmTest";
            this.Text = "FrmTest";
            this.Load += new System.EventHandler(this.FrmTest_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public WPFrmTest()
        {
            // This call must come first: every button field is null until InitializeComponent
            // creates it.
            this.InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent; removing the method requires removing that
        /// subscription too.
        /// </summary>
        private void FrmTest_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the group box's Resize event; empty, so resizing relies on Dock = Fill alone.
        /// </summary>
        private void groupBox1_Resize(object sender, EventArgs e)
        {
        }
    }
}
