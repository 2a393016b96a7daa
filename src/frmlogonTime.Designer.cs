namespace WindowsApplication3 {
    using Gizmox.WebGUI.Common;
    using Gizmox.WebGUI.Common.Interfaces;
    using Gizmox.WebGUI.Common.Resources;
    using Gizmox.WebGUI.Forms;
    
    
    public partial class frmlogonTime : Form {
        
        private Gizmox.WebGUI.Forms.Button alle;
        
        private Gizmox.WebGUI.Forms.Button d1;
        
        private Gizmox.WebGUI.Forms.Button d5;
        
        private Gizmox.WebGUI.Forms.Button d4;
        
        private Gizmox.WebGUI.Forms.Button d3;
        
        private Gizmox.WebGUI.Forms.Button d2;
        
        private Gizmox.WebGUI.Forms.Button d6;
        
        private Gizmox.WebGUI.Forms.Button d7;
        
        private Gizmox.WebGUI.Forms.Button b144;
        
        private Gizmox.WebGUI.Forms.Button b120;
        
        private Gizmox.WebGUI.Forms.Button b24;
        
        private Gizmox.WebGUI.Forms.Button b48;
        
        private Gizmox.WebGUI.Forms.Button b72;
        
        private Gizmox.WebGUI.Forms.Button b96;
        
        private Gizmox.WebGUI.Forms.Button b0;
        
        private Gizmox.WebGUI.Forms.Button h1;
        
        private Gizmox.WebGUI.Forms.Button b151;
        
        private Gizmox.WebGUI.Forms.Button b127;
        
        private Gizmox.WebGUI.Forms.Button b31;
        
        private Gizmox.WebGUI.Forms.Button b55;
        
        private Gizmox.WebGUI.Forms.Button b79;
        
        private Gizmox.WebGUI.Forms.Button b103;
        
        private Gizmox.WebGUI.Forms.Button b7;
        
        private Gizmox.WebGUI.Forms.Button h8;
        
        private Gizmox.WebGUI.Forms.Button b152;
        
        private Gizmox.WebGUI.Forms.Button b128;
        
        private Gizmox.WebGUI.Forms.Button b32;
        
        private Gizmox.WebGUI.Forms.Button b56;
        
        private Gizmox.WebGUI.Forms.Button b80;
        
        private Gizmox.WebGUI.Forms.Button b104;
        
        private Gizmox.WebGUI.Forms.Button b8;
        
        private Gizmox.WebGUI.Forms.Button h9;
        
        private Gizmox.WebGUI.Forms.Button b150;
        
        private Gizmox.WebGUI.Forms.Button b126;
        
        private Gizmox.WebGUI.Forms.Button b30;
        
        private Gizmox.WebGUI.Forms.Button b54;
        
        private Gizmox.WebGUI.Forms.Button b78;
        
        private Gizmox.WebGUI.Forms.Button b102;
        
        private Gizmox.WebGUI.Forms.Button b6;
        
        private Gizmox.WebGUI.Forms.Button h7;
        
        private Gizmox.WebGUI.Forms.Button b149;
        
        private Gizmox.WebGUI.Forms.Button b125;
        
        private Gizmox.WebGUI.Forms.Button b29;
        
        private Gizmox.WebGUI.Forms.Button b53;
        
        private Gizmox.WebGUI.Forms.Button b77;
        
        private Gizmox.WebGUI.Forms.Button b101;
        
        private Gizmox.WebGUI.Forms.Button b5;
        
        private Gizmox.WebGUI.Forms.Button h6;
        
        private Gizmox.WebGUI.Forms.Button b148;
        
        private Gizmox.WebGUI.Forms.Button b124;
        
        private Gizmox.WebGUI.Forms.Button b28;
        
        private Gizmox.WebGUI.Forms.Button b52;
        
        private Gizmox.WebGUI.Forms.Button b76;
        
        private Gizmox.WebGUI.Forms.Button b100;
        
        private Gizmox.WebGUI.Forms.Button b4;
        
        private Gizmox.WebGUI.Forms.Button h5;
        
        private Gizmox.WebGUI.Forms.Button b147;
        
        private Gizmox.WebGUI.Forms.Button b123;
        
        private Gizmox.WebGUI.Forms.Button b27;
        
        private Gizmox.WebGUI.Forms.Button b51;
        
        private Gizmox.WebGUI.Forms.Button b75;
        
        private Gizmox.WebGUI.Forms.Button b99;
        
        private Gizmox.WebGUI.Forms.Button b3;
        
        private Gizmox.WebGUI.Forms.Button h4;
        
        private Gizmox.WebGUI.Forms.Button b146;
        
        private Gizmox.WebGUI.Forms.Button b122;
        
        private Gizmox.WebGUI.Forms.Button b26;
        
        private Gizmox.WebGUI.Forms.Button b50;
        
        private Gizmox.WebGUI.Forms.Button b74;
        
        private Gizmox.WebGUI.Forms.Button b98;
        
        private Gizmox.WebGUI.Forms.Button b2;
        
        private Gizmox.WebGUI.Forms.Button h3;
        
        private Gizmox.WebGUI.Forms.Button b121;
        
        private Gizmox.WebGUI.Forms.Button b25;
        
        private Gizmox.WebGUI.Forms.Button b49;
        
        private Gizmox.WebGUI.Forms.Button b73;
        
        private Gizmox.WebGUI.Forms.Button b97;
        
        private Gizmox.WebGUI.Forms.Button b1;
        
        private Gizmox.WebGUI.Forms.Button h2;
        
        private Gizmox.WebGUI.Forms.Button b145;
        
        private Gizmox.WebGUI.Forms.Button b154;
        
        private Gizmox.WebGUI.Forms.Button b130;
        
        private Gizmox.WebGUI.Forms.Button b34;
        
        private Gizmox.WebGUI.Forms.Button b58;
        
        private Gizmox.WebGUI.Forms.Button b82;
        
        private Gizmox.WebGUI.Forms.Button b106;
        
        private Gizmox.WebGUI.Forms.Button b10;
        
        private Gizmox.WebGUI.Forms.Button h11;
        
        private Gizmox.WebGUI.Forms.Button b155;
        
        private Gizmox.WebGUI.Forms.Button b131;
        
        private Gizmox.WebGUI.Forms.Button b35;
        
        private Gizmox.WebGUI.Forms.Button b59;
        
        private Gizmox.WebGUI.Forms.Button b83;
        
        private Gizmox.WebGUI.Forms.Button b107;
        
        private Gizmox.WebGUI.Forms.Button b11;
        
        private Gizmox.WebGUI.Forms.Button h12;
        
        private Gizmox.WebGUI.Forms.Button b156;
        
        private Gizmox.WebGUI.Forms.Button b132;
        
        private Gizmox.WebGUI.Forms.Button b36;
        
        private Gizmox.WebGUI.Forms.Button b60;
        
        private Gizmox.WebGUI.Forms.Button b84;
        
        private Gizmox.WebGUI.Forms.Button b108;
        
        private Gizmox.WebGUI.Forms.Button b12;
        
        private Gizmox.WebGUI.Forms.Button h13;
        
        private Gizmox.WebGUI.Forms.Button b157;
        
        private Gizmox.WebGUI.Forms.Button b133;
        
        private Gizmox.WebGUI.Forms.Button b37;
        
        private Gizmox.WebGUI.Forms.Button b61;
        
        private Gizmox.WebGUI.Forms.Button b85;
        
        private Gizmox.WebGUI.Forms.Button b109;
        
        private Gizmox.WebGUI.Forms.Button b13;
        
        private Gizmox.WebGUI.Forms.Button h14;
        
        private Gizmox.WebGUI.Forms.Button b158;
        
        private Gizmox.WebGUI.Forms.Button b134;
        
        private Gizmox.WebGUI.Forms.Button b38;
        
        private Gizmox.WebGUI.Forms.Button b62;
        
        private Gizmox.WebGUI.Forms.Button b86;
        
        private Gizmox.WebGUI.Forms.Button b110;
        
        private Gizmox.WebGUI.Forms.Button b14;
        
        private Gizmox.WebGUI.Forms.Button h15;
        
        private Gizmox.WebGUI.Forms.Button b159;
        
        private Gizmox.WebGUI.Forms.Button b135;
        
        private Gizmox.WebGUI.Forms.Button b39;
        
        private Gizmox.WebGUI.Forms.Button b63;
        
        private Gizmox.WebGUI.Forms.Button b87;
        
        private Gizmox.WebGUI.Forms.Button b111;
        
        private Gizmox.WebGUI.Forms.Button b15;
        
        private Gizmox.WebGUI.Forms.Button h16;
        
        private Gizmox.WebGUI.Forms.Button b161;
        
        private Gizmox.WebGUI.Forms.Button b137;
        
        private Gizmox.WebGUI.Forms.Button b41;
        
        private Gizmox.WebGUI.Forms.Button b65;
        
        private Gizmox.WebGUI.Forms.Button b89;
        
        private Gizmox.WebGUI.Forms.Button b113;
        
        private Gizmox.WebGUI.Forms.Button b17;
        
        private Gizmox.WebGUI.Forms.Button h18;
        
        private Gizmox.WebGUI.Forms.Button b160;
        
        private Gizmox.WebGUI.Forms.Button b136;
        
        private Gizmox.WebGUI.Forms.Button b40;
        
        private Gizmox.WebGUI.Forms.Button b64;
        
        private Gizmox.WebGUI.Forms.Button b88;
        
        private Gizmox.WebGUI.Forms.Button b112;
        
        private Gizmox.WebGUI.Forms.Button b16;
        
        private Gizmox.WebGUI.Forms.Button h17;
        
        private Gizmox.WebGUI.Forms.Button b153;
        
        private Gizmox.WebGUI.Forms.Button b129;
        
        private Gizmox.WebGUI.Forms.Button b33;
        
        private Gizmox.WebGUI.Forms.Button b57;
        
        private Gizmox.WebGUI.Forms.Button b81;
        
        private Gizmox.WebGUI.Forms.Button b105;
        
        private Gizmox.WebGUI.Forms.Button b9;
        
        private Gizmox.WebGUI.Forms.Button h10;
        
        private Gizmox.WebGUI.Forms.Button b162;
        
        private Gizmox.WebGUI.Forms.Button b138;
        
        private Gizmox.WebGUI.Forms.Button b42;
        
        private Gizmox.WebGUI.Forms.Button b66;
        
        private Gizmox.WebGUI.Forms.Button b90;
        
        private Gizmox.WebGUI.Forms.Button b114;
        
        private Gizmox.WebGUI.Forms.Button b18;
        
        private Gizmox.WebGUI.Forms.Button h19;
        
        private Gizmox.WebGUI.Forms.Button b163;
        
        private Gizmox.WebGUI.Forms.Button b139;
        
        private Gizmox.WebGUI.Forms.Button b43;
        
        private Gizmox.WebGUI.Forms.Button b67;
        
        private Gizmox.WebGUI.Forms.Button b91;
        
        private Gizmox.WebGUI.Forms.Button b115;
        
        private Gizmox.WebGUI.Forms.Button b19;
        
        private Gizmox.WebGUI.Forms.Button h20;
        
        private Gizmox.WebGUI.Forms.Button b164;
        
        private Gizmox.WebGUI.Forms.Button b140;
        
        private Gizmox.WebGUI.Forms.Button b44;
        
        private Gizmox.WebGUI.Forms.Button b68;
        
        private Gizmox.WebGUI.Forms.Button b92;
        
        private Gizmox.WebGUI.Forms.Button b116;
        
        private Gizmox.WebGUI.Forms.Button b20;
        
        private Gizmox.WebGUI.Forms.Button h21;
        
        private Gizmox.WebGUI.Forms.Button b165;
        
        private Gizmox.WebGUI.Forms.Button b141;
        
        private Gizmox.WebGUI.Forms.Button b45;
        
        private Gizmox.WebGUI.Forms.Button b69;
        
        private Gizmox.WebGUI.Forms.Button b93;
        
        private Gizmox.WebGUI.Forms.Button b117;
        
        private Gizmox.WebGUI.Forms.Button b21;
        
        private Gizmox.WebGUI.Forms.Button h22;
        
        private Gizmox.WebGUI.Forms.Button b167;
        
        private Gizmox.WebGUI.Forms.Button b143;
        
        private Gizmox.WebGUI.Forms.Button b47;
        
        private Gizmox.WebGUI.Forms.Button b71;
        
        private Gizmox.WebGUI.Forms.Button b95;
        
        private Gizmox.WebGUI.Forms.Button b119;
        
        private Gizmox.WebGUI.Forms.Button b23;
        
        private Gizmox.WebGUI.Forms.Button h24;
        
        private Gizmox.WebGUI.Forms.Button b166;
        
        private Gizmox.WebGUI.Forms.Button b142;
        
        private Gizmox.WebGUI.Forms.Button b46;
        
        private Gizmox.WebGUI.Forms.Button b70;
        
        private Gizmox.WebGUI.Forms.Button b94;
        
        private Gizmox.WebGUI.Forms.Button b118;
        
        private Gizmox.WebGUI.Forms.Button b22;
        
        private Gizmox.WebGUI.Forms.Button h23;
        
        private ToolStrip toolStrip1;
        
        private Gizmox.WebGUI.Forms.ToolStripButton OKButton;
        
        private Gizmox.WebGUI.Forms.ToolStripButton übernehmenButton;
        
        private Gizmox.WebGUI.Forms.ToolStripButton AbbrechenButton;
        
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        
        private Gizmox.WebGUI.Forms.Label label1;
        
        private Gizmox.WebGUI.Forms.TextBox displayName;
        
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        
        private System.ComponentModel.IContainer components = null;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlogonTime));
            alle = new Gizmox.WebGUI.Forms.Button();
            d1 = new Gizmox.WebGUI.Forms.Button();
            d5 = new Gizmox.WebGUI.Forms.Button();
            d4 = new Gizmox.WebGUI.Forms.Button();
            d3 = new Gizmox.WebGUI.Forms.Button();
            d2 = new Gizmox.WebGUI.Forms.Button();
            d6 = new Gizmox.WebGUI.Forms.Button();
            d7 = new Gizmox.WebGUI.Forms.Button();
            b144 = new Gizmox.WebGUI.Forms.Button();
            b120 = new Gizmox.WebGUI.Forms.Button();
            b24 = new Gizmox.WebGUI.Forms.Button();
            b48 = new Gizmox.WebGUI.Forms.Button();
            b72 = new Gizmox.WebGUI.Forms.Button();
            b96 = new Gizmox.WebGUI.Forms.Button();
            b0 = new Gizmox.WebGUI.Forms.Button();
            h1 = new Gizmox.WebGUI.Forms.Button();
            b151 = new Gizmox.WebGUI.Forms.Button();
            b127 = new Gizmox.WebGUI.Forms.Button();
            b31 = new Gizmox.WebGUI.Forms.Button();
            b55 = new Gizmox.WebGUI.Forms.Button();
            b79 = new Gizmox.WebGUI.Forms.Button();
            b103 = new Gizmox.WebGUI.Forms.Button();
            b7 = new Gizmox.WebGUI.Forms.Button();
            h8 = new Gizmox.WebGUI.Forms.Button();
            b152 = new Gizmox.WebGUI.Forms.Button();
            b128 = new Gizmox.WebGUI.Forms.Button();
            b32 = new Gizmox.WebGUI.Forms.Button();
            b56 = new Gizmox.WebGUI.Forms.Button();
            b80 = new Gizmox.WebGUI.Forms.Button();
            b104 = new Gizmox.WebGUI.Forms.Button();
            b8 = new Gizmox.WebGUI.Forms.Button();
            h9 = new Gizmox.WebGUI.Forms.Button();
            b150 = new Gizmox.WebGUI.Forms.Button();
            b126 = new Gizmox.WebGUI.Forms.Button();
            b30 = new Gizmox.WebGUI.Forms.Button();
            b54 = new Gizmox.WebGUI.Forms.Button();
            b78 = new Gizmox.WebGUI.Forms.Button();
            b102 = new Gizmox.WebGUI.Forms.Button();
            b6 = new Gizmox.WebGUI.Forms.Button();
            h7 = new Gizmox.WebGUI.Forms.Button();
            b149 = new Gizmox.WebGUI.Forms.Button();
            b125 = new Gizmox.WebGUI.Forms.Button();
            b29 = new Gizmox.WebGUI.Forms.Button();
            b53 = new Gizmox.WebGUI.Forms.Button();
            b77 = new Gizmox.WebGUI.Forms.Button();
            b101 = new Gizmox.WebGUI.Forms.Button();
            b5 = new Gizmox.WebGUI.Forms.Button();
            h6 = new Gizmox.WebGUI.Forms.Button();
            b148 = new Gizmox.WebGUI.Forms.Button();
            b124 = new Gizmox.WebGUI.Forms.Button();
            b28 = new Gizmox.WebGUI.Forms.Button();
            b52 = new Gizmox.WebGUI.Forms.Button();
            b76 = new Gizmox.WebGUI.Forms.Button();
            b100 = new Gizmox.WebGUI.Forms.Button();
            b4 = new Gizmox.WebGUI.Forms.Button();
            h5 = new Gizmox.WebGUI.Forms.Button();
            b147 = new Gizmox.WebGUI.Forms.Button();
            b123 = new Gizmox.WebGUI.Forms.Button();
            b27 = new Gizmox.WebGUI.Forms.Button();
            b51 = new Gizmox.WebGUI.Forms.Button();
            b75 = new Gizmox.WebGUI.Forms.Button();
            b99 = new Gizmox.WebGUI.Forms.Button();
            b3 = new Gizmox.WebGUI.Forms.Button();
            h4 = new Gizmox.WebGUI.Forms.Button();
            b146 = new Gizmox.WebGUI.Forms.Button();
            b122 = new Gizmox.WebGUI.Forms.Button();
            b26 = new Gizmox.WebGUI.Forms.Button();
            b50 = new Gizmox.WebGUI.Forms.Button();
            b74 = new Gizmox.WebGUI.Forms.Button();
            b98 = new Gizmox.WebGUI.Forms.Button();
            b2 = new Gizmox.WebGUI.Forms.Button();
            h3 = new Gizmox.WebGUI.Forms.Button();
            b121 = new Gizmox.WebGUI.Forms.Button();
            b25 = new Gizmox.WebGUI.Forms.Button();
            b49 = new Gizmox.WebGUI.Forms.Button();
            b73 = new Gizmox.WebGUI.Forms.Button();
            b97 = new Gizmox.WebGUI.Forms.Button();
            b1 = new Gizmox.WebGUI.Forms.Button();
            h2 = new Gizmox.WebGUI.Forms.Button();
            b145 = new Gizmox.WebGUI.Forms.Button();
            b154 = new Gizmox.WebGUI.Forms.Button();
            b130 = new Gizmox.WebGUI.Forms.Button();
            b34 = new Gizmox.WebGUI.Forms.Button();
            b58 = new Gizmox.WebGUI.Forms.Button();
            b82 = new Gizmox.WebGUI.Forms.Button();
            b106 = new Gizmox.WebGUI.Forms.Button();
            b10 = new Gizmox.WebGUI.Forms.Button();
            h11 = new Gizmox.WebGUI.Forms.Button();
            b155 = new Gizmox.WebGUI.Forms.Button();
            b131 = new Gizmox.WebGUI.Forms.Button();
            b35 = new Gizmox.WebGUI.Forms.Button();
            b59 = new Gizmox.WebGUI.Forms.Button();
            b83 = new Gizmox.WebGUI.Forms.Button();
            b107 = new Gizmox.WebGUI.Forms.Button();
            b11 = new Gizmox.WebGUI.Forms.Button();
            h12 = new Gizmox.WebGUI.Forms.Button();
            b156 = new Gizmox.WebGUI.Forms.Button();
            b132 = new Gizmox.WebGUI.Forms.Button();
            b36 = new Gizmox.WebGUI.Forms.Button();
            b60 = new Gizmox.WebGUI.Forms.Button();
            b84 = new Gizmox.WebGUI.Forms.Button();
            b108 = new Gizmox.WebGUI.Forms.Button();
            b12 = new Gizmox.WebGUI.Forms.Button();
            h13 = new Gizmox.WebGUI.Forms.Button();
            b157 = new Gizmox.WebGUI.Forms.Button();
            b133 = new Gizmox.WebGUI.Forms.Button();
            b37 = new Gizmox.WebGUI.Forms.Button();
            b61 = new Gizmox.WebGUI.Forms.Button();
            b85 = new Gizmox.WebGUI.Forms.Button();
            b109 = new Gizmox.WebGUI.Forms.Button();
            b13 = new Gizmox.WebGUI.Forms.Button();
            h14 = new Gizmox.WebGUI.Forms.Button();
            b158 = new Gizmox.WebGUI.Forms.Button();
            b134 = new Gizmox.WebGUI.Forms.Button();
            b38 = new Gizmox.WebGUI.Forms.Button();
            b62 = new Gizmox.WebGUI.Forms.Button();
            b86 = new Gizmox.WebGUI.Forms.Button();
            b110 = new Gizmox.WebGUI.Forms.Button();
            b14 = new Gizmox.WebGUI.Forms.Button();
            h15 = new Gizmox.WebGUI.Forms.Button();
            b159 = new Gizmox.WebGUI.Forms.Button();
            b135 = new Gizmox.WebGUI.Forms.Button();
            b39 = new Gizmox.WebGUI.Forms.Button();
            b63 = new Gizmox.WebGUI.Forms.Button();
            b87 = new Gizmox.WebGUI.Forms.Button();
            b111 = new Gizmox.WebGUI.Forms.Button();
            b15 = new Gizmox.WebGUI.Forms.Button();
            h16 = new Gizmox.WebGUI.Forms.Button();
            b161 = new Gizmox.WebGUI.Forms.Button();
            b137 = new Gizmox.WebGUI.Forms.Button();
            b41 = new Gizmox.WebGUI.Forms.Button();
            b65 = new Gizmox.WebGUI.Forms.Button();
            b89 = new Gizmox.WebGUI.Forms.Button();
            b113 = new Gizmox.WebGUI.Forms.Button();
            b17 = new Gizmox.WebGUI.Forms.Button();
            h18 = new Gizmox.WebGUI.Forms.Button();
            b160 = new Gizmox.WebGUI.Forms.Button();
            b136 = new Gizmox.WebGUI.Forms.Button();
            b40 = new Gizmox.WebGUI.Forms.Button();
            b64 = new Gizmox.WebGUI.Forms.Button();
            b88 = new Gizmox.WebGUI.Forms.Button();
            b112 = new Gizmox.WebGUI.Forms.Button();
            b16 = new Gizmox.WebGUI.Forms.Button();
            h17 = new Gizmox.WebGUI.Forms.Button();
            b153 = new Gizmox.WebGUI.Forms.Button();
            b129 = new Gizmox.WebGUI.Forms.Button();
            b33 = new Gizmox.WebGUI.Forms.Button();
            b57 = new Gizmox.WebGUI.Forms.Button();
            b81 = new Gizmox.WebGUI.Forms.Button();
            b105 = new Gizmox.WebGUI.Forms.Button();
            b9 = new Gizmox.WebGUI.Forms.Button();
            h10 = new Gizmox.WebGUI.Forms.Button();
            b162 = new Gizmox.WebGUI.Forms.Button();
            b138 = new Gizmox.WebGUI.Forms.Button();
            b42 = new Gizmox.WebGUI.Forms.Button();
            b66 = new Gizmox.WebGUI.Forms.Button();
            b90 = new Gizmox.WebGUI.Forms.Button();
            b114 = new Gizmox.WebGUI.Forms.Button();
            b18 = new Gizmox.WebGUI.Forms.Button();
            h19 = new Gizmox.WebGUI.Forms.Button();
            b163 = new Gizmox.WebGUI.Forms.Button();
            b139 = new Gizmox.WebGUI.Forms.Button();
            b43 = new Gizmox.WebGUI.Forms.Button();
            b67 = new Gizmox.WebGUI.Forms.Button();
            b91 = new Gizmox.WebGUI.Forms.Button();
            b115 = new Gizmox.WebGUI.Forms.Button();
            b19 = new Gizmox.WebGUI.Forms.Button();
            h20 = new Gizmox.WebGUI.Forms.Button();
            b164 = new Gizmox.WebGUI.Forms.Button();
            b140 = new Gizmox.WebGUI.Forms.Button();
            b44 = new Gizmox.WebGUI.Forms.Button();
            b68 = new Gizmox.WebGUI.Forms.Button();
            b92 = new Gizmox.WebGUI.Forms.Button();
            b116 = new Gizmox.WebGUI.Forms.Button();
            b20 = new Gizmox.WebGUI.Forms.Button();
            h21 = new Gizmox.WebGUI.Forms.Button();
            b165 = new Gizmox.WebGUI.Forms.Button();
            b141 = new Gizmox.WebGUI.Forms.Button();
            b45 = new Gizmox.WebGUI.Forms.Button();
            b69 = new Gizmox.WebGUI.Forms.Button();
            b93 = new Gizmox.WebGUI.Forms.Button();
            b117 = new Gizmox.WebGUI.Forms.Button();
            b21 = new Gizmox.WebGUI.Forms.Button();
            h22 = new Gizmox.WebGUI.Forms.Button();
            b167 = new Gizmox.WebGUI.Forms.Button();
            b143 = new Gizmox.WebGUI.Forms.Button();
            b47 = new Gizmox.WebGUI.Forms.Button();
            b71 = new Gizmox.WebGUI.Forms.Button();
            b95 = new Gizmox.WebGUI.Forms.Button();
            b119 = new Gizmox.WebGUI.Forms.Button();
            b23 = new Gizmox.WebGUI.Forms.Button();
            h24 = new Gizmox.WebGUI.Forms.Button();
            b166 = new Gizmox.WebGUI.Forms.Button();
            b142 = new Gizmox.WebGUI.Forms.Button();
            b46 = new Gizmox.WebGUI.Forms.Button();
            b70 = new Gizmox.WebGUI.Forms.Button();
            b94 = new Gizmox.WebGUI.Forms.Button();
            b118 = new Gizmox.WebGUI.Forms.Button();
            b22 = new Gizmox.WebGUI.Forms.Button();
            h23 = new Gizmox.WebGUI.Forms.Button();
            toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            OKButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            übernehmenButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            AbbrechenButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            label1 = new Gizmox.WebGUI.Forms.Label();
            displayName = new Gizmox.WebGUI.Forms.TextBox();
            SuspendLayout();
            // 
            // alle
            // 
            alle.Location = new System.Drawing.Point(51, 138);
            alle.Name = "alle";
            resources.ApplyResources(alle, "alle");
            alle.UseVisualStyleBackColor = true;
            alle.Click += new System.EventHandler(alle_Click);
            // 
            // d1
            // 
            d1.Location = new System.Drawing.Point(51, 183);
            d1.Name = "d1";
            resources.ApplyResources(d1, "d1");
            d1.UseVisualStyleBackColor = true;
            // 
            // d5
            // 
            d5.Location = new System.Drawing.Point(51, 363);
            d5.Name = "d5";
            resources.ApplyResources(d5, "d5");
            d5.UseVisualStyleBackColor = true;
            // 
            // d4
            // 
            d4.Location = new System.Drawing.Point(51, 318);
            d4.Name = "d4";
            resources.ApplyResources(d4, "d4");
            d4.UseVisualStyleBackColor = true;
            // 
            // d3
            // 
            d3.Location = new System.Drawing.Point(51, 273);
            d3.Name = "d3";
            resources.ApplyResources(d3, "d3");
            d3.UseVisualStyleBackColor = true;
            // 
            // d2
            // 
            d2.Location = new System.Drawing.Point(51, 228);
            d2.Name = "d2";
            resources.ApplyResources(d2, "d2");
            d2.UseVisualStyleBackColor = true;
            // 
            // d6
            // 
            d6.Location = new System.Drawing.Point(51, 408);
            d6.Name = "d6";
            resources.ApplyResources(d6, "d6");
            d6.UseVisualStyleBackColor = true;
            // 
            // d7
            // 
            d7.Location = new System.Drawing.Point(51, 453);
            d7.Name = "d7";
            resources.ApplyResources(d7, "d7");
            d7.UseVisualStyleBackColor = true;
            // 
            // b144
            // 
            b144.Location = new System.Drawing.Point(159, 453);
            b144.Name = "b144";
            resources.ApplyResources(b144, "b144");
            b144.UseVisualStyleBackColor = true;
            // 
            // b120
            // 
            b120.Location = new System.Drawing.Point(159, 408);
            b120.Name = "b120";
            resources.ApplyResources(b120, "b120");
            b120.UseVisualStyleBackColor = true;
            // 
            // b24
            // 
            b24.Location = new System.Drawing.Point(159, 228);
            b24.Name = "b24";
            resources.ApplyResources(b24, "b24");
            b24.UseVisualStyleBackColor = true;
            b24.Click += new System.EventHandler(button11_Click);
            // 
            // b48
            // 
            b48.Location = new System.Drawing.Point(159, 273);
            b48.Name = "b48";
            resources.ApplyResources(b48, "b48");
            b48.UseVisualStyleBackColor = true;
            // 
            // b72
            // 
            b72.Location = new System.Drawing.Point(159, 318);
            b72.Name = "b72";
            resources.ApplyResources(b72, "b72");
            b72.UseVisualStyleBackColor = true;
            // 
            // b96
            // 
            b96.Location = new System.Drawing.Point(159, 363);
            b96.Name = "b96";
            resources.ApplyResources(b96, "b96");
            b96.UseVisualStyleBackColor = true;
            // 
            // b0
            // 
            b0.Location = new System.Drawing.Point(159, 183);
            b0.Name = "b0";
            resources.ApplyResources(b0, "b0");
            b0.UseVisualStyleBackColor = true;
            // 
            // h1
            // 
            h1.Location = new System.Drawing.Point(159, 138);
            h1.Name = "h1";
            resources.ApplyResources(h1, "h1");
            h1.UseVisualStyleBackColor = true;
            // 
            // b151
            // 
            b151.Location = new System.Drawing.Point(306, 453);
            b151.Name = "b151";
            resources.ApplyResources(b151, "b151");
            b151.UseVisualStyleBackColor = true;
            // 
            // b127
            // 
            b127.Location = new System.Drawing.Point(306, 408);
            b127.Name = "b127";
            resources.ApplyResources(b127, "b127");
            b127.UseVisualStyleBackColor = true;
            // 
            // b31
            // 
            b31.Location = new System.Drawing.Point(306, 228);
            b31.Name = "b31";
            resources.ApplyResources(b31, "b31");
            b31.UseVisualStyleBackColor = true;
            // 
            // b55
            // 
            b55.Location = new System.Drawing.Point(306, 273);
            b55.Name = "b55";
            resources.ApplyResources(b55, "b55");
            b55.UseVisualStyleBackColor = true;
            // 
            // b79
            // 
            b79.Location = new System.Drawing.Point(306, 318);
            b79.Name = "b79";
            resources.ApplyResources(b79, "b79");
            b79.UseVisualStyleBackColor = true;
            // 
            // b103
            // 
            b103.Location = new System.Drawing.Point(306, 363);
            b103.Name = "b103";
            resources.ApplyResources(b103, "b103");
            b103.UseVisualStyleBackColor = true;
            // 
            // b7
            // 
            b7.Location = new System.Drawing.Point(306, 183);
            b7.Name = "b7";
            resources.ApplyResources(b7, "b7");
            b7.UseVisualStyleBackColor = true;
            // 
            // h8
            // 
            h8.Location = new System.Drawing.Point(306, 138);
            h8.Name = "h8";
            resources.ApplyResources(h8, "h8");
            h8.UseVisualStyleBackColor = true;
            // 
            // b152
            // 
            b152.Location = new System.Drawing.Point(327, 453);
            b152.Name = "b152";
            resources.ApplyResources(b152, "b152");
            b152.UseVisualStyleBackColor = true;
            // 
            // b128
            // 
            b128.Location = new System.Drawing.Point(327, 408);
            b128.Name = "b128";
            resources.ApplyResources(b128, "b128");
            b128.UseVisualStyleBackColor = true;
            // 
            // b32
            // 
            b32.Location = new System.Drawing.Point(327, 228);
            b32.Name = "b32";
            resources.ApplyResources(b32, "b32");
            b32.UseVisualStyleBackColor = true;
            // 
            // b56
            // 
            b56.Location = new System.Drawing.Point(327, 273);
            b56.Name = "b56";
            resources.ApplyResources(b56, "b56");
            b56.UseVisualStyleBackColor = true;
            // 
            // b80
            // 
            b80.Location = new System.Drawing.Point(327, 318);
            b80.Name = "b80";
            resources.ApplyResources(b80, "b80");
            b80.UseVisualStyleBackColor = true;
            // 
            // b104
            // 
            b104.Location = new System.Drawing.Point(327, 363);
            b104.Name = "b104";
            resources.ApplyResources(b104, "b104");
            b104.UseVisualStyleBackColor = true;
            // 
            // b8
            // 
            b8.Location = new System.Drawing.Point(327, 183);
            b8.Name = "b8";
            resources.ApplyResources(b8, "b8");
            b8.UseVisualStyleBackColor = true;
            // 
            // h9
            // 
            h9.Location = new System.Drawing.Point(327, 138);
            h9.Name = "h9";
            resources.ApplyResources(h9, "h9");
            h9.UseVisualStyleBackColor = true;
            // 
            // b150
            // 
            b150.Location = new System.Drawing.Point(285, 453);
            b150.Name = "b150";
            resources.ApplyResources(b150, "b150");
            b150.UseVisualStyleBackColor = true;
            // 
            // b126
            // 
            b126.Location = new System.Drawing.Point(285, 408);
            b126.Name = "b126";
            resources.ApplyResources(b126, "b126");
            b126.UseVisualStyleBackColor = true;
            // 
            // b30
            // 
            b30.Location = new System.Drawing.Point(285, 228);
            b30.Name = "b30";
            resources.ApplyResources(b30, "b30");
            b30.UseVisualStyleBackColor = true;
            // 
            // b54
            // 
            b54.Location = new System.Drawing.Point(285, 273);
            b54.Name = "b54";
            resources.ApplyResources(b54, "b54");
            b54.UseVisualStyleBackColor = true;
            // 
            // b78
            // 
            b78.Location = new System.Drawing.Point(285, 318);
            b78.Name = "b78";
            resources.ApplyResources(b78, "b78");
            b78.UseVisualStyleBackColor = true;
            // 
            // b102
            // 
            b102.Location = new System.Drawing.Point(285, 363);
            b102.Name = "b102";
            resources.ApplyResources(b102, "b102");
            b102.UseVisualStyleBackColor = true;
            // 
            // b6
            // 
            b6.Location = new System.Drawing.Point(285, 183);
            b6.Name = "b6";
            resources.ApplyResources(b6, "b6");
            b6.UseVisualStyleBackColor = true;
            // 
            // h7
            // 
            h7.Location = new System.Drawing.Point(285, 138);
            h7.Name = "h7";
            resources.ApplyResources(h7, "h7");
            h7.UseVisualStyleBackColor = true;
            // 
            // b149
            // 
            b149.Location = new System.Drawing.Point(264, 453);
            b149.Name = "b149";
            resources.ApplyResources(b149, "b149");
            b149.UseVisualStyleBackColor = true;
            // 
            // b125
            // 
            b125.Location = new System.Drawing.Point(264, 408);
            b125.Name = "b125";
            resources.ApplyResources(b125, "b125");
            b125.UseVisualStyleBackColor = true;
            // 
            // b29
            // 
            b29.Location = new System.Drawing.Point(264, 228);
            b29.Name = "b29";
            resources.ApplyResources(b29, "b29");
            b29.UseVisualStyleBackColor = true;
            // 
            // b53
            // 
            b53.Location = new System.Drawing.Point(264, 273);
            b53.Name = "b53";
            resources.ApplyResources(b53, "b53");
            b53.UseVisualStyleBackColor = true;
            // 
            // b77
            // 
            b77.Location = new System.Drawing.Point(264, 318);
            b77.Name = "b77";
            resources.ApplyResources(b77, "b77");
            b77.UseVisualStyleBackColor = true;
            // 
            // b101
            // 
            b101.Location = new System.Drawing.Point(264, 363);
            b101.Name = "b101";
            resources.ApplyResources(b101, "b101");
            b101.UseVisualStyleBackColor = true;
            // 
            // b5
            // 
            b5.Location = new System.Drawing.Point(264, 183);
            b5.Name = "b5";
            resources.ApplyResources(b5, "b5");
            b5.UseVisualStyleBackColor = true;
            // 
            // h6
            // 
            h6.Location = new System.Drawing.Point(264, 138);
            h6.Name = "h6";
            resources.ApplyResources(h6, "h6");
            h6.UseVisualStyleBackColor = true;
            // 
            // b148
            // 
            b148.Location = new System.Drawing.Point(243, 453);
            b148.Name = "b148";
            resources.ApplyResources(b148, "b148");
            b148.UseVisualStyleBackColor = true;
            // 
            // b124
            // 
            b124.Location = new System.Drawing.Point(243, 408);
            b124.Name = "b124";
            resources.ApplyResources(b124, "b124");
            b124.UseVisualStyleBackColor = true;
            // 
            // b28
            // 
            b28.Location = new System.Drawing.Point(243, 228);
            b28.Name = "b28";
            resources.ApplyResources(b28, "b28");
            b28.UseVisualStyleBackColor = true;
            // 
            // b52
            // 
            b52.Location = new System.Drawing.Point(243, 273);
            b52.Name = "b52";
            resources.ApplyResources(b52, "b52");
            b52.UseVisualStyleBackColor = true;
            // 
            // b76
            // 
            b76.Location = new System.Drawing.Point(243, 318);
            b76.Name = "b76";
            resources.ApplyResources(b76, "b76");
            b76.UseVisualStyleBackColor = true;
            // 
            // b100
            // 
            b100.Location = new System.Drawing.Point(243, 363);
            b100.Name = "b100";
            resources.ApplyResources(b100, "b100");
            b100.UseVisualStyleBackColor = true;
            // 
            // b4
            // 
            b4.Location = new System.Drawing.Point(243, 183);
            b4.Name = "b4";
            resources.ApplyResources(b4, "b4");
            b4.UseVisualStyleBackColor = true;
            // 
            // h5
            // 
            h5.Location = new System.Drawing.Point(243, 138);
            h5.Name = "h5";
            resources.ApplyResources(h5, "h5");
            h5.UseVisualStyleBackColor = true;
            // 
            // b147
            // 
            b147.Location = new System.Drawing.Point(222, 453);
            b147.Name = "b147";
            resources.ApplyResources(b147, "b147");
            b147.UseVisualStyleBackColor = true;
            // 
            // b123
            // 
            b123.Location = new System.Drawing.Point(222, 408);
            b123.Name = "b123";
            resources.ApplyResources(b123, "b123");
            b123.UseVisualStyleBackColor = true;
            // 
            // b27
            // 
            b27.Location = new System.Drawing.Point(222, 228);
            b27.Name = "b27";
            resources.ApplyResources(b27, "b27");
            b27.UseVisualStyleBackColor = true;
            // 
            // b51
            // 
            b51.Location = new System.Drawing.Point(222, 273);
            b51.Name = "b51";
            resources.ApplyResources(b51, "b51");
            b51.UseVisualStyleBackColor = true;
            b51.Click += new System.EventHandler(button124_Click);
            // 
            // b75
            // 
            b75.Location = new System.Drawing.Point(222, 318);
            b75.Name = "b75";
            resources.ApplyResources(b75, "b75");
            b75.UseVisualStyleBackColor = true;
            // 
            // b99
            // 
            b99.Location = new System.Drawing.Point(222, 363);
            b99.Name = "b99";
            resources.ApplyResources(b99, "b99");
            b99.UseVisualStyleBackColor = true;
            // 
            // b3
            // 
            b3.Location = new System.Drawing.Point(222, 183);
            b3.Name = "b3";
            resources.ApplyResources(b3, "b3");
            b3.UseVisualStyleBackColor = true;
            // 
            // h4
            // 
            h4.Location = new System.Drawing.Point(222, 138);
            h4.Name = "h4";
            resources.ApplyResources(h4, "h4");
            h4.UseVisualStyleBackColor = true;
            // 
            // b146
            // 
            b146.Location = new System.Drawing.Point(201, 453);
            b146.Name = "b146";
            resources.ApplyResources(b146, "b146");
            b146.UseVisualStyleBackColor = true;
            // 
            // b122
            // 
            b122.Location = new System.Drawing.Point(201, 408);
            b122.Name = "b122";
            resources.ApplyResources(b122, "b122");
            b122.UseVisualStyleBackColor = true;
            // 
            // b26
            // 
            b26.Location = new System.Drawing.Point(201, 228);
            b26.Name = "b26";
            resources.ApplyResources(b26, "b26");
            b26.UseVisualStyleBackColor = true;
            // 
            // b50
            // 
            b50.Location = new System.Drawing.Point(201, 273);
            b50.Name = "b50";
            resources.ApplyResources(b50, "b50");
            b50.UseVisualStyleBackColor = true;
            // 
            // b74
            // 
            b74.Location = new System.Drawing.Point(201, 318);
            b74.Name = "b74";
            resources.ApplyResources(b74, "b74");
            b74.UseVisualStyleBackColor = true;
            // 
            // b98
            // 
            b98.Location = new System.Drawing.Point(201, 363);
            b98.Name = "b98";
            resources.ApplyResources(b98, "b98");
            b98.UseVisualStyleBackColor = true;
            // 
            // b2
            // 
            b2.Location = new System.Drawing.Point(201, 183);
            b2.Name = "b2";
            resources.ApplyResources(b2, "b2");
            b2.UseVisualStyleBackColor = true;
            // 
            // h3
            // 
            h3.Location = new System.Drawing.Point(201, 138);
            h3.Name = "h3";
            resources.ApplyResources(h3, "h3");
            h3.UseVisualStyleBackColor = true;
            // 
            // b121
            // 
            b121.Location = new System.Drawing.Point(180, 408);
            b121.Name = "b121";
            resources.ApplyResources(b121, "b121");
            b121.UseVisualStyleBackColor = true;
            // 
            // b25
            // 
            b25.Location = new System.Drawing.Point(180, 228);
            b25.Name = "b25";
            resources.ApplyResources(b25, "b25");
            b25.UseVisualStyleBackColor = true;
            // 
            // b49
            // 
            b49.Location = new System.Drawing.Point(180, 273);
            b49.Name = "b49";
            resources.ApplyResources(b49, "b49");
            b49.UseVisualStyleBackColor = true;
            // 
            // b73
            // 
            b73.Location = new System.Drawing.Point(180, 318);
            b73.Name = "b73";
            resources.ApplyResources(b73, "b73");
            b73.UseVisualStyleBackColor = true;
            // 
            // b97
            // 
            b97.Location = new System.Drawing.Point(180, 363);
            b97.Name = "b97";
            resources.ApplyResources(b97, "b97");
            b97.UseVisualStyleBackColor = true;
            // 
            // b1
            // 
            b1.Location = new System.Drawing.Point(180, 183);
            b1.Name = "b1";
            resources.ApplyResources(b1, "b1");
            b1.UseVisualStyleBackColor = true;
            // 
            // h2
            // 
            h2.Location = new System.Drawing.Point(180, 138);
            h2.Name = "h2";
            resources.ApplyResources(h2, "h2");
            h2.UseVisualStyleBackColor = true;
            // 
            // b145
            // 
            b145.Location = new System.Drawing.Point(180, 453);
            b145.Name = "b145";
            resources.ApplyResources(b145, "b145");
            b145.UseVisualStyleBackColor = true;
            // 
            // b154
            // 
            b154.Location = new System.Drawing.Point(369, 453);
            b154.Name = "b154";
            resources.ApplyResources(b154, "b154");
            b154.UseVisualStyleBackColor = true;
            // 
            // b130
            // 
            b130.Location = new System.Drawing.Point(369, 408);
            b130.Name = "b130";
            resources.ApplyResources(b130, "b130");
            b130.UseVisualStyleBackColor = true;
            // 
            // b34
            // 
            b34.Location = new System.Drawing.Point(369, 228);
            b34.Name = "b34";
            resources.ApplyResources(b34, "b34");
            b34.UseVisualStyleBackColor = true;
            // 
            // b58
            // 
            b58.Location = new System.Drawing.Point(369, 273);
            b58.Name = "b58";
            resources.ApplyResources(b58, "b58");
            b58.UseVisualStyleBackColor = true;
            // 
            // b82
            // 
            b82.Location = new System.Drawing.Point(369, 318);
            b82.Name = "b82";
            resources.ApplyResources(b82, "b82");
            b82.UseVisualStyleBackColor = true;
            // 
            // b106
            // 
            b106.Location = new System.Drawing.Point(369, 363);
            b106.Name = "b106";
            resources.ApplyResources(b106, "b106");
            b106.UseVisualStyleBackColor = true;
            // 
            // b10
            // 
            b10.Location = new System.Drawing.Point(369, 183);
            b10.Name = "b10";
            resources.ApplyResources(b10, "b10");
            b10.UseVisualStyleBackColor = true;
            // 
            // h11
            // 
            h11.Location = new System.Drawing.Point(369, 138);
            h11.Name = "h11";
            resources.ApplyResources(h11, "h11");
            h11.UseVisualStyleBackColor = true;
            // 
            // b155
            // 
            b155.Location = new System.Drawing.Point(390, 453);
            b155.Name = "b155";
            resources.ApplyResources(b155, "b155");
            b155.UseVisualStyleBackColor = true;
            // 
            // b131
            // 
            b131.Location = new System.Drawing.Point(390, 408);
            b131.Name = "b131";
            resources.ApplyResources(b131, "b131");
            b131.UseVisualStyleBackColor = true;
            // 
            // b35
            // 
            b35.Location = new System.Drawing.Point(390, 228);
            b35.Name = "b35";
            resources.ApplyResources(b35, "b35");
            b35.UseVisualStyleBackColor = true;
            // 
            // b59
            // 
            b59.Location = new System.Drawing.Point(390, 273);
            b59.Name = "b59";
            resources.ApplyResources(b59, "b59");
            b59.UseVisualStyleBackColor = true;
            // 
            // b83
            // 
            b83.Location = new System.Drawing.Point(390, 318);
            b83.Name = "b83";
            resources.ApplyResources(b83, "b83");
            b83.UseVisualStyleBackColor = true;
            // 
            // b107
            // 
            b107.Location = new System.Drawing.Point(390, 363);
            b107.Name = "b107";
            resources.ApplyResources(b107, "b107");
            b107.UseVisualStyleBackColor = true;
            // 
            // b11
            // 
            b11.Location = new System.Drawing.Point(390, 183);
            b11.Name = "b11";
            resources.ApplyResources(b11, "b11");
            b11.UseVisualStyleBackColor = true;
            // 
            // h12
            // 
            h12.Location = new System.Drawing.Point(390, 138);
            h12.Name = "h12";
            resources.ApplyResources(h12, "h12");
            h12.UseVisualStyleBackColor = true;
            // 
            // b156
            // 
            b156.Location = new System.Drawing.Point(411, 453);
            b156.Name = "b156";
            resources.ApplyResources(b156, "b156");
            b156.UseVisualStyleBackColor = true;
            // 
            // b132
            // 
            b132.Location = new System.Drawing.Point(411, 408);
            b132.Name = "b132";
            resources.ApplyResources(b132, "b132");
            b132.UseVisualStyleBackColor = true;
            // 
            // b36
            // 
            b36.Location = new System.Drawing.Point(411, 228);
            b36.Name = "b36";
            resources.ApplyResources(b36, "b36");
            b36.UseVisualStyleBackColor = true;
            // 
            // b60
            // 
            b60.Location = new System.Drawing.Point(411, 273);
            b60.Name = "b60";
            resources.ApplyResources(b60, "b60");
            b60.UseVisualStyleBackColor = true;
            b60.Click += new System.EventHandler(button52_Click);
            // 
            // b84
            // 
            b84.Location = new System.Drawing.Point(411, 318);
            b84.Name = "b84";
            resources.ApplyResources(b84, "b84");
            b84.UseVisualStyleBackColor = true;
            // 
            // b108
            // 
            b108.Location = new System.Drawing.Point(411, 363);
            b108.Name = "b108";
            resources.ApplyResources(b108, "b108");
            b108.UseVisualStyleBackColor = true;
            // 
            // b12
            // 
            b12.Location = new System.Drawing.Point(411, 183);
            b12.Name = "b12";
            resources.ApplyResources(b12, "b12");
            b12.UseVisualStyleBackColor = true;
            // 
            // h13
            // 
            h13.Location = new System.Drawing.Point(411, 138);
            h13.Name = "h13";
            resources.ApplyResources(h13, "h13");
            h13.UseVisualStyleBackColor = true;
            // 
            // b157
            // 
            b157.Location = new System.Drawing.Point(432, 453);
            b157.Name = "b157";
            resources.ApplyResources(b157, "b157");
            b157.UseVisualStyleBackColor = true;
            // 
            // b133
            // 
            b133.Location = new System.Drawing.Point(432, 408);
            b133.Name = "b133";
            resources.ApplyResources(b133, "b133");
            b133.UseVisualStyleBackColor = true;
            // 
            // b37
            // 
            b37.Location = new System.Drawing.Point(432, 228);
            b37.Name = "b37";
            resources.ApplyResources(b37, "b37");
            b37.UseVisualStyleBackColor = true;
            // 
            // b61
            // 
            b61.Location = new System.Drawing.Point(432, 273);
            b61.Name = "b61";
            resources.ApplyResources(b61, "b61");
            b61.UseVisualStyleBackColor = true;
            // 
            // b85
            // 
            b85.Location = new System.Drawing.Point(432, 318);
            b85.Name = "b85";
            resources.ApplyResources(b85, "b85");
            b85.UseVisualStyleBackColor = true;
            // 
            // b109
            // 
            b109.Location = new System.Drawing.Point(432, 363);
            b109.Name = "b109";
            resources.ApplyResources(b109, "b109");
            b109.UseVisualStyleBackColor = true;
            // 
            // b13
            // 
            b13.Location = new System.Drawing.Point(432, 183);
            b13.Name = "b13";
            resources.ApplyResources(b13, "b13");
            b13.UseVisualStyleBackColor = true;
            // 
            // h14
            // 
            h14.Location = new System.Drawing.Point(432, 138);
            h14.Name = "h14";
            resources.ApplyResources(h14, "h14");
            h14.UseVisualStyleBackColor = true;
            // 
            // b158
            // 
            b158.Location = new System.Drawing.Point(453, 453);
            b158.Name = "b158";
            resources.ApplyResources(b158, "b158");
            b158.UseVisualStyleBackColor = true;
            // 
            // b134
            // 
            b134.Location = new System.Drawing.Point(453, 408);
            b134.Name = "b134";
            resources.ApplyResources(b134, "b134");
            b134.UseVisualStyleBackColor = true;
            // 
            // b38
            // 
            b38.Location = new System.Drawing.Point(453, 228);
            b38.Name = "b38";
            resources.ApplyResources(b38, "b38");
            b38.UseVisualStyleBackColor = true;
            // 
            // b62
            // 
            b62.Location = new System.Drawing.Point(453, 273);
            b62.Name = "b62";
            resources.ApplyResources(b62, "b62");
            b62.UseVisualStyleBackColor = true;
            // 
            // b86
            // 
            b86.Location = new System.Drawing.Point(453, 318);
            b86.Name = "b86";
            resources.ApplyResources(b86, "b86");
            b86.UseVisualStyleBackColor = true;
            // 
            // b110
            // 
            b110.Location = new System.Drawing.Point(453, 363);
            b110.Name = "b110";
            resources.ApplyResources(b110, "b110");
            b110.UseVisualStyleBackColor = true;
            // 
            // b14
            // 
            b14.Location = new System.Drawing.Point(453, 183);
            b14.Name = "b14";
            resources.ApplyResources(b14, "b14");
            b14.UseVisualStyleBackColor = true;
            // 
            // h15
            // 
            h15.Location = new System.Drawing.Point(453, 138);
            h15.Name = "h15";
            resources.ApplyResources(h15, "h15");
            h15.UseVisualStyleBackColor = true;
            // 
            // b159
            // 
            b159.Location = new System.Drawing.Point(474, 453);
            b159.Name = "b159";
            resources.ApplyResources(b159, "b159");
            b159.UseVisualStyleBackColor = true;
            // 
            // b135
            // 
            b135.Location = new System.Drawing.Point(474, 408);
            b135.Name = "b135";
            resources.ApplyResources(b135, "b135");
            b135.UseVisualStyleBackColor = true;
            // 
            // b39
            // 
            b39.Location = new System.Drawing.Point(474, 228);
            b39.Name = "b39";
            resources.ApplyResources(b39, "b39");
            b39.UseVisualStyleBackColor = true;
            // 
            // b63
            // 
            b63.Location = new System.Drawing.Point(474, 273);
            b63.Name = "b63";
            resources.ApplyResources(b63, "b63");
            b63.UseVisualStyleBackColor = true;
            // 
            // b87
            // 
            b87.Location = new System.Drawing.Point(474, 318);
            b87.Name = "b87";
            resources.ApplyResources(b87, "b87");
            b87.UseVisualStyleBackColor = true;
            // 
            // b111
            // 
            b111.Location = new System.Drawing.Point(474, 363);
            b111.Name = "b111";
            resources.ApplyResources(b111, "b111");
            b111.UseVisualStyleBackColor = true;
            // 
            // b15
            // 
            b15.Location = new System.Drawing.Point(474, 183);
            b15.Name = "b15";
            resources.ApplyResources(b15, "b15");
            b15.UseVisualStyleBackColor = true;
            // 
            // h16
            // 
            h16.Location = new System.Drawing.Point(474, 138);
            h16.Name = "h16";
            resources.ApplyResources(h16, "h16");
            h16.UseVisualStyleBackColor = true;
            // 
            // b161
            // 
            b161.Location = new System.Drawing.Point(516, 453);
            b161.Name = "b161";
            resources.ApplyResources(b161, "b161");
            b161.UseVisualStyleBackColor = true;
            // 
            // b137
            // 
            b137.Location = new System.Drawing.Point(516, 408);
            b137.Name = "b137";
            resources.ApplyResources(b137, "b137");
            b137.UseVisualStyleBackColor = true;
            // 
            // b41
            // 
            b41.Location = new System.Drawing.Point(516, 228);
            b41.Name = "b41";
            resources.ApplyResources(b41, "b41");
            b41.UseVisualStyleBackColor = true;
            // 
            // b65
            // 
            b65.Location = new System.Drawing.Point(516, 273);
            b65.Name = "b65";
            resources.ApplyResources(b65, "b65");
            b65.UseVisualStyleBackColor = true;
            // 
            // b89
            // 
            b89.Location = new System.Drawing.Point(516, 318);
            b89.Name = "b89";
            resources.ApplyResources(b89, "b89");
            b89.UseVisualStyleBackColor = true;
            // 
            // b113
            // 
            b113.Location = new System.Drawing.Point(516, 363);
            b113.Name = "b113";
            resources.ApplyResources(b113, "b113");
            b113.UseVisualStyleBackColor = true;
            // 
            // b17
            // 
            b17.Location = new System.Drawing.Point(516, 183);
            b17.Name = "b17";
            resources.ApplyResources(b17, "b17");
            b17.UseVisualStyleBackColor = true;
            // 
            // h18
            // 
            h18.Location = new System.Drawing.Point(516, 138);
            h18.Name = "h18";
            resources.ApplyResources(h18, "h18");
            h18.UseVisualStyleBackColor = true;
            // 
            // b160
            // 
            b160.Location = new System.Drawing.Point(495, 453);
            b160.Name = "b160";
            resources.ApplyResources(b160, "b160");
            b160.UseVisualStyleBackColor = true;
            // 
            // b136
            // 
            b136.Location = new System.Drawing.Point(495, 408);
            b136.Name = "b136";
            resources.ApplyResources(b136, "b136");
            b136.UseVisualStyleBackColor = true;
            // 
            // b40
            // 
            b40.Location = new System.Drawing.Point(495, 228);
            b40.Name = "b40";
            resources.ApplyResources(b40, "b40");
            b40.UseVisualStyleBackColor = true;
            // 
            // b64
            // 
            b64.Location = new System.Drawing.Point(495, 273);
            b64.Name = "b64";
            resources.ApplyResources(b64, "b64");
            b64.UseVisualStyleBackColor = true;
            // 
            // b88
            // 
            b88.Location = new System.Drawing.Point(495, 318);
            b88.Name = "b88";
            resources.ApplyResources(b88, "b88");
            b88.UseVisualStyleBackColor = true;
            // 
            // b112
            // 
            b112.Location = new System.Drawing.Point(495, 363);
            b112.Name = "b112";
            resources.ApplyResources(b112, "b112");
            b112.UseVisualStyleBackColor = true;
            // 
            // b16
            // 
            b16.Location = new System.Drawing.Point(495, 183);
            b16.Name = "b16";
            resources.ApplyResources(b16, "b16");
            b16.UseVisualStyleBackColor = true;
            // 
            // h17
            // 
            h17.Location = new System.Drawing.Point(495, 138);
            h17.Name = "h17";
            resources.ApplyResources(h17, "h17");
            h17.UseVisualStyleBackColor = true;
            // 
            // b153
            // 
            b153.Location = new System.Drawing.Point(348, 453);
            b153.Name = "b153";
            resources.ApplyResources(b153, "b153");
            b153.UseVisualStyleBackColor = true;
            // 
            // b129
            // 
            b129.Location = new System.Drawing.Point(348, 408);
            b129.Name = "b129";
            resources.ApplyResources(b129, "b129");
            b129.UseVisualStyleBackColor = true;
            // 
            // b33
            // 
            b33.Location = new System.Drawing.Point(348, 228);
            b33.Name = "b33";
            resources.ApplyResources(b33, "b33");
            b33.UseVisualStyleBackColor = true;
            // 
            // b57
            // 
            b57.Location = new System.Drawing.Point(348, 273);
            b57.Name = "b57";
            resources.ApplyResources(b57, "b57");
            b57.UseVisualStyleBackColor = true;
            // 
            // b81
            // 
            b81.Location = new System.Drawing.Point(348, 318);
            b81.Name = "b81";
            resources.ApplyResources(b81, "b81");
            b81.UseVisualStyleBackColor = true;
            // 
            // b105
            // 
            b105.Location = new System.Drawing.Point(348, 363);
            b105.Name = "b105";
            resources.ApplyResources(b105, "b105");
            b105.UseVisualStyleBackColor = true;
            // 
            // b9
            // 
            b9.Location = new System.Drawing.Point(348, 183);
            b9.Name = "b9";
            resources.ApplyResources(b9, "b9");
            b9.UseVisualStyleBackColor = true;
            // 
            // h10
            // 
            h10.Location = new System.Drawing.Point(348, 138);
            h10.Name = "h10";
            resources.ApplyResources(h10, "h10");
            h10.UseVisualStyleBackColor = true;
            // 
            // b162
            // 
            b162.Location = new System.Drawing.Point(537, 453);
            b162.Name = "b162";
            resources.ApplyResources(b162, "b162");
            b162.UseVisualStyleBackColor = true;
            // 
            // b138
            // 
            b138.Location = new System.Drawing.Point(537, 408);
            b138.Name = "b138";
            resources.ApplyResources(b138, "b138");
            b138.UseVisualStyleBackColor = true;
            // 
            // b42
            // 
            b42.Location = new System.Drawing.Point(537, 228);
            b42.Name = "b42";
            resources.ApplyResources(b42, "b42");
            b42.UseVisualStyleBackColor = true;
            // 
            // b66
            // 
            b66.Location = new System.Drawing.Point(537, 273);
            b66.Name = "b66";
            resources.ApplyResources(b66, "b66");
            b66.UseVisualStyleBackColor = true;
            // 
            // b90
            // 
            b90.Location = new System.Drawing.Point(537, 318);
            b90.Name = "b90";
            resources.ApplyResources(b90, "b90");
            b90.UseVisualStyleBackColor = true;
            // 
            // b114
            // 
            b114.Location = new System.Drawing.Point(537, 363);
            b114.Name = "b114";
            resources.ApplyResources(b114, "b114");
            b114.UseVisualStyleBackColor = true;
            // 
            // b18
            // 
            b18.Location = new System.Drawing.Point(537, 183);
            b18.Name = "b18";
            resources.ApplyResources(b18, "b18");
            b18.UseVisualStyleBackColor = true;
            // 
            // h19
            // 
            h19.Location = new System.Drawing.Point(537, 138);
            h19.Name = "h19";
            resources.ApplyResources(h19, "h19");
            h19.UseVisualStyleBackColor = true;
            // 
            // b163
            // 
            b163.Location = new System.Drawing.Point(558, 453);
            b163.Name = "b163";
            resources.ApplyResources(b163, "b163");
            b163.UseVisualStyleBackColor = true;
            // 
            // b139
            // 
            b139.Location = new System.Drawing.Point(558, 408);
            b139.Name = "b139";
            resources.ApplyResources(b139, "b139");
            b139.UseVisualStyleBackColor = true;
            // 
            // b43
            // 
            b43.Location = new System.Drawing.Point(558, 228);
            b43.Name = "b43";
            resources.ApplyResources(b43, "b43");
            b43.UseVisualStyleBackColor = true;
            // 
            // b67
            // 
            b67.Location = new System.Drawing.Point(558, 273);
            b67.Name = "b67";
            resources.ApplyResources(b67, "b67");
            b67.UseVisualStyleBackColor = true;
            // 
            // b91
            // 
            b91.Location = new System.Drawing.Point(558, 318);
            b91.Name = "b91";
            resources.ApplyResources(b91, "b91");
            b91.UseVisualStyleBackColor = true;
            // 
            // b115
            // 
            b115.Location = new System.Drawing.Point(558, 363);
            b115.Name = "b115";
            resources.ApplyResources(b115, "b115");
            b115.UseVisualStyleBackColor = true;
            // 
            // b19
            // 
            b19.Location = new System.Drawing.Point(558, 183);
            b19.Name = "b19";
            resources.ApplyResources(b19, "b19");
            b19.UseVisualStyleBackColor = true;
            // 
            // h20
            // 
            h20.Location = new System.Drawing.Point(558, 138);
            h20.Name = "h20";
            resources.ApplyResources(h20, "h20");
            h20.UseVisualStyleBackColor = true;
            // 
            // b164
            // 
            b164.Location = new System.Drawing.Point(579, 453);
            b164.Name = "b164";
            resources.ApplyResources(b164, "b164");
            b164.UseVisualStyleBackColor = true;
            // 
            // b140
            // 
            b140.Location = new System.Drawing.Point(579, 408);
            b140.Name = "b140";
            resources.ApplyResources(b140, "b140");
            b140.UseVisualStyleBackColor = true;
            // 
            // b44
            // 
            b44.Location = new System.Drawing.Point(579, 228);
            b44.Name = "b44";
            resources.ApplyResources(b44, "b44");
            b44.UseVisualStyleBackColor = true;
            // 
            // b68
            // 
            b68.Location = new System.Drawing.Point(579, 273);
            b68.Name = "b68";
            resources.ApplyResources(b68, "b68");
            b68.UseVisualStyleBackColor = true;
            // 
            // b92
            // 
            b92.Location = new System.Drawing.Point(579, 318);
            b92.Name = "b92";
            resources.ApplyResources(b92, "b92");
            b92.UseVisualStyleBackColor = true;
            // 
            // b116
            // 
            b116.Location = new System.Drawing.Point(579, 363);
            b116.Name = "b116";
            resources.ApplyResources(b116, "b116");
            b116.UseVisualStyleBackColor = true;
            // 
            // b20
            // 
            b20.Location = new System.Drawing.Point(579, 183);
            b20.Name = "b20";
            resources.ApplyResources(b20, "b20");
            b20.UseVisualStyleBackColor = true;
            // 
            // h21
            // 
            h21.Location = new System.Drawing.Point(579, 138);
            h21.Name = "h21";
            resources.ApplyResources(h21, "h21");
            h21.UseVisualStyleBackColor = true;
            // 
            // b165
            // 
            b165.Location = new System.Drawing.Point(600, 453);
            b165.Name = "b165";
            resources.ApplyResources(b165, "b165");
            b165.UseVisualStyleBackColor = true;
            // 
            // b141
            // 
            b141.Location = new System.Drawing.Point(600, 408);
            b141.Name = "b141";
            resources.ApplyResources(b141, "b141");
            b141.UseVisualStyleBackColor = true;
            // 
            // b45
            // 
            b45.Location = new System.Drawing.Point(600, 228);
            b45.Name = "b45";
            resources.ApplyResources(b45, "b45");
            b45.UseVisualStyleBackColor = true;
            // 
            // b69
            // 
            b69.Location = new System.Drawing.Point(600, 273);
            b69.Name = "b69";
            resources.ApplyResources(b69, "b69");
            b69.UseVisualStyleBackColor = true;
            // 
            // b93
            // 
            b93.Location = new System.Drawing.Point(600, 318);
            b93.Name = "b93";
            resources.ApplyResources(b93, "b93");
            b93.UseVisualStyleBackColor = true;
            b93.Click += new System.EventHandler(button181_Click);
            // 
            // b117
            // 
            b117.Location = new System.Drawing.Point(600, 363);
            b117.Name = "b117";
            resources.ApplyResources(b117, "b117");
            b117.UseVisualStyleBackColor = true;
            // 
            // b21
            // 
            b21.Location = new System.Drawing.Point(600, 183);
            b21.Name = "b21";
            resources.ApplyResources(b21, "b21");
            b21.UseVisualStyleBackColor = true;
            // 
            // h22
            // 
            h22.Location = new System.Drawing.Point(600, 138);
            h22.Name = "h22";
            resources.ApplyResources(h22, "h22");
            h22.UseVisualStyleBackColor = true;
            // 
            // b167
            // 
            b167.Location = new System.Drawing.Point(642, 453);
            b167.Name = "b167";
            resources.ApplyResources(b167, "b167");
            b167.UseVisualStyleBackColor = true;
            // 
            // b143
            // 
            b143.Location = new System.Drawing.Point(642, 408);
            b143.Name = "b143";
            resources.ApplyResources(b143, "b143");
            b143.UseVisualStyleBackColor = true;
            // 
            // b47
            // 
            b47.Location = new System.Drawing.Point(642, 228);
            b47.Name = "b47";
            resources.ApplyResources(b47, "b47");
            b47.UseVisualStyleBackColor = true;
            // 
            // b71
            // 
            b71.Location = new System.Drawing.Point(642, 273);
            b71.Name = "b71";
            resources.ApplyResources(b71, "b71");
            b71.UseVisualStyleBackColor = true;
            // 
            // b95
            // 
            b95.Location = new System.Drawing.Point(642, 318);
            b95.Name = "b95";
            resources.ApplyResources(b95, "b95");
            b95.UseVisualStyleBackColor = true;
            // 
            // b119
            // 
            b119.Location = new System.Drawing.Point(642, 363);
            b119.Name = "b119";
            resources.ApplyResources(b119, "b119");
            b119.UseVisualStyleBackColor = true;
            // 
            // b23
            // 
            b23.Location = new System.Drawing.Point(642, 183);
            b23.Name = "b23";
            resources.ApplyResources(b23, "b23");
            b23.UseVisualStyleBackColor = true;
            b23.Click += new System.EventHandler(button191_Click);
            // 
            // h24
            // 
            h24.Location = new System.Drawing.Point(642, 138);
            h24.Name = "h24";
            resources.ApplyResources(h24, "h24");
            h24.UseVisualStyleBackColor = true;
            // 
            // b166
            // 
            b166.Location = new System.Drawing.Point(621, 453);
            b166.Name = "b166";
            resources.ApplyResources(b166, "b166");
            b166.UseVisualStyleBackColor = true;
            // 
            // b142
            // 
            b142.Location = new System.Drawing.Point(621, 408);
            b142.Name = "b142";
            resources.ApplyResources(b142, "b142");
            b142.UseVisualStyleBackColor = true;
            // 
            // b46
            // 
            b46.Location = new System.Drawing.Point(621, 228);
            b46.Name = "b46";
            resources.ApplyResources(b46, "b46");
            b46.UseVisualStyleBackColor = true;
            // 
            // b70
            // 
            b70.Location = new System.Drawing.Point(621, 273);
            b70.Name = "b70";
            resources.ApplyResources(b70, "b70");
            b70.UseVisualStyleBackColor = true;
            // 
            // b94
            // 
            b94.Location = new System.Drawing.Point(621, 318);
            b94.Name = "b94";
            resources.ApplyResources(b94, "b94");
            b94.UseVisualStyleBackColor = true;
            // 
            // b118
            // 
            b118.Location = new System.Drawing.Point(621, 363);
            b118.Name = "b118";
            resources.ApplyResources(b118, "b118");
            b118.UseVisualStyleBackColor = true;
            // 
            // b22
            // 
            b22.Location = new System.Drawing.Point(621, 183);
            b22.Name = "b22";
            resources.ApplyResources(b22, "b22");
            b22.UseVisualStyleBackColor = true;
            // 
            // h23
            // 
            h23.Location = new System.Drawing.Point(621, 138);
            h23.Name = "h23";
            resources.ApplyResources(h23, "h23");
            h23.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] { OKButton, toolStripSeparator1, übernehmenButton, toolStripSeparator2, AbbrechenButton, toolStripSeparator, hilfeToolStripButton });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(toolStrip1, "toolStrip1");
            // 
            // OKButton
            // 
            OKButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            OKButton.Name = "OK";
            resources.ApplyResources(OKButton, "OK");
            OKButton.Click += new System.EventHandler(OK_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // übernehmenButton
            // 
            übernehmenButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(übernehmenButton, "übernehmen");
            übernehmenButton.Name = "übernehmen";
            übernehmenButton.Click += new System.EventHandler(übernehmen_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            // 
            // AbbrechenButton
            // 
            AbbrechenButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            AbbrechenButton.Name = "Abbrechen";
            resources.ApplyResources(AbbrechenButton, "Abbrechen");
            AbbrechenButton.Click += new System.EventHandler(Abbrechen_Click);
            // 
            // toolStripSeparator
            // 
            toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(toolStripSeparator, "toolStripSeparator");
            // 
            // hilfeToolStripButton
            // 
            hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            hilfeToolStripButton.Name = "hilfeToolStripButton";
            resources.ApplyResources(hilfeToolStripButton, "hilfeToolStripButton");
            hilfeToolStripButton.Click += new System.EventHandler(hilfeToolStripButton_Click);
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Location = new System.Drawing.Point(106, 74);
            label1.Name = "label1";
            // 
            // displayName
            // 
            displayName.Location = new System.Drawing.Point(157, 71);
            displayName.Name = "displayName";
            displayName.ReadOnly = true;
            resources.ApplyResources(displayName, "displayName");
            // 
            // frmlogonTime
            // 
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            Controls.Add(label1);
            Controls.Add(displayName);
            Controls.Add(toolStrip1);
            Controls.Add(b162);
            Controls.Add(b138);
            Controls.Add(b42);
            Controls.Add(b66);
            Controls.Add(b90);
            Controls.Add(b114);
            Controls.Add(b18);
            Controls.Add(h19);
            Controls.Add(b163);
            Controls.Add(b139);
            Controls.Add(b43);
            Controls.Add(b67);
            Controls.Add(b91);
            Controls.Add(b115);
            Controls.Add(b19);
            Controls.Add(h20);
            Controls.Add(b164);
            Controls.Add(b140);
            Controls.Add(b44);
            Controls.Add(b68);
            Controls.Add(b92);
            Controls.Add(b116);
            Controls.Add(b20);
            Controls.Add(h21);
            Controls.Add(b165);
            Controls.Add(b141);
            Controls.Add(b45);
            Controls.Add(b69);
            Controls.Add(b93);
            Controls.Add(b117);
            Controls.Add(b21);
            Controls.Add(h22);
            Controls.Add(b167);
            Controls.Add(b143);
            Controls.Add(b47);
            Controls.Add(b71);
            Controls.Add(b95);
            Controls.Add(b119);
            Controls.Add(b23);
            Controls.Add(h24);
            Controls.Add(b166);
            Controls.Add(b142);
            Controls.Add(b46);
            Controls.Add(b70);
            Controls.Add(b94);
            Controls.Add(b118);
            Controls.Add(b22);
            Controls.Add(h23);
            Controls.Add(b154);
            Controls.Add(b130);
            Controls.Add(b34);
            Controls.Add(b58);
            Controls.Add(b82);
            Controls.Add(b106);
            Controls.Add(b10);
            Controls.Add(h11);
            Controls.Add(b155);
            Controls.Add(b131);
            Controls.Add(b35);
            Controls.Add(b59);
            Controls.Add(b83);
            Controls.Add(b107);
            Controls.Add(b11);
            Controls.Add(h12);
            Controls.Add(b156);
            Controls.Add(b132);
            Controls.Add(b36);
            Controls.Add(b60);
            Controls.Add(b84);
            Controls.Add(b108);
            Controls.Add(b12);
            Controls.Add(h13);
            Controls.Add(b157);
            Controls.Add(b133);
            Controls.Add(b37);
            Controls.Add(b61);
            Controls.Add(b85);
            Controls.Add(b109);
            Controls.Add(b13);
            Controls.Add(h14);
            Controls.Add(b158);
            Controls.Add(b134);
            Controls.Add(b38);
            Controls.Add(b62);
            Controls.Add(b86);
            Controls.Add(b110);
            Controls.Add(b14);
            Controls.Add(h15);
            Controls.Add(b159);
            Controls.Add(b135);
            Controls.Add(b39);
            Controls.Add(b63);
            Controls.Add(b87);
            Controls.Add(b111);
            Controls.Add(b15);
            Controls.Add(h16);
            Controls.Add(b161);
            Controls.Add(b137);
            Controls.Add(b41);
            Controls.Add(b65);
            Controls.Add(b89);
            Controls.Add(b113);
            Controls.Add(b17);
            Controls.Add(h18);
            Controls.Add(b160);
            Controls.Add(b136);
            Controls.Add(b40);
            Controls.Add(b64);
            Controls.Add(b88);
            Controls.Add(b112);
            Controls.Add(b16);
            Controls.Add(h17);
            Controls.Add(b153);
            Controls.Add(b129);
            Controls.Add(b33);
            Controls.Add(b57);
            Controls.Add(b81);
            Controls.Add(b105);
            Controls.Add(b9);
            Controls.Add(h10);
            Controls.Add(b145);
            Controls.Add(b121);
            Controls.Add(b25);
            Controls.Add(b49);
            Controls.Add(b73);
            Controls.Add(b97);
            Controls.Add(b1);
            Controls.Add(h2);
            Controls.Add(b146);
            Controls.Add(b122);
            Controls.Add(b26);
            Controls.Add(b50);
            Controls.Add(b74);
            Controls.Add(b98);
            Controls.Add(b2);
            Controls.Add(h3);
            Controls.Add(b147);
            Controls.Add(b123);
            Controls.Add(b27);
            Controls.Add(b51);
            Controls.Add(b75);
            Controls.Add(b99);
            Controls.Add(b3);
            Controls.Add(h4);
            Controls.Add(b148);
            Controls.Add(b124);
            Controls.Add(b28);
            Controls.Add(b52);
            Controls.Add(b76);
            Controls.Add(b100);
            Controls.Add(b4);
            Controls.Add(h5);
            Controls.Add(b149);
            Controls.Add(b125);
            Controls.Add(b29);
            Controls.Add(b53);
            Controls.Add(b77);
            Controls.Add(b101);
            Controls.Add(b5);
            Controls.Add(h6);
            Controls.Add(b150);
            Controls.Add(b126);
            Controls.Add(b30);
            Controls.Add(b54);
            Controls.Add(b78);
            Controls.Add(b102);
            Controls.Add(b6);
            Controls.Add(h7);
            Controls.Add(b152);
            Controls.Add(b128);
            Controls.Add(b32);
            Controls.Add(b56);
            Controls.Add(b80);
            Controls.Add(b104);
            Controls.Add(b8);
            Controls.Add(h9);
            Controls.Add(b151);
            Controls.Add(b127);
            Controls.Add(b31);
            Controls.Add(b55);
            Controls.Add(b79);
            Controls.Add(b103);
            Controls.Add(b7);
            Controls.Add(h8);
            Controls.Add(b144);
            Controls.Add(b120);
            Controls.Add(b24);
            Controls.Add(b48);
            Controls.Add(b72);
            Controls.Add(b96);
            Controls.Add(b0);
            Controls.Add(h1);
            Controls.Add(d7);
            Controls.Add(d6);
            Controls.Add(d2);
            Controls.Add(d3);
            Controls.Add(d4);
            Controls.Add(d5);
            Controls.Add(d1);
            Controls.Add(alle);
            Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            Load += new System.EventHandler(frmlogonTime_Load);
            ResumeLayout(false);
        }
        #endregion
    }
}
