/*
 * Edits a GZData2 record of matte, exposure, placement, codec and display-flag values through
 * track bars, check boxes and two hidden combo boxes, keeping the live values only in the controls
 * themselves. The constructor first builds the controls. It then copies every incoming value into
 * a matching _INIT field, pushes the values into the controls and writes the value-bearing label
 * texts. Each user change rewrites its label where it has one and raises Changed. Subscribers can
 * then read MongoValues, which rebuilds a fresh record from the current control states. OK closes
 * as is, Default loads GZData2_Defaults into the controls, and Cancel writes the _INIT snapshot
 * back, raises Changed once more and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using static GZ_UI.GZ_Toolbox;

namespace GZ_UI
{
    public class Settings : Form
    {
	/// <summary>
	/// Designer container released in Dispose; the InitializeComponent shown never assigns it, so
	/// it can stay null, which the null check in Dispose allows for.
	/// </summary>
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.TrackBar trackBar_computeBaseGreen;
	private System.Windows.Forms.Label label_computeBaseGreen;
	private System.Windows.Forms.Button button_ok;
	/// <summary>
	/// Its Items order (H.264 at 0 through raw at 5) is the index contract shared by
	/// setCodecComboBox, setDynamicControls and MongoValues; reordering the list in one place alone
	/// swaps codecs.
	/// </summary>
	private System.Windows.Forms.ComboBox comboBox_codec;
	private System.Windows.Forms.Label label_codec;
	private System.Windows.Forms.TrackBar trackBar_sliderAdjustBaseGreen;
	private System.Windows.Forms.TrackBar trackBar_sliderRemoveGreenAreas;
	private System.Windows.Forms.TrackBar trackBar_sliderRestoredDarkAreas;
	private System.Windows.Forms.Label label_adjustBaseGreen;
	private System.Windows.Forms.Label label_removeGreenAreas;
	private System.Windows.Forms.Label label_restoredDarkAreas;
	private System.Windows.Forms.Label label_expandFringeAreas;
	private System.Windows.Forms.TrackBar trackBar_sliderExpandFringeAreas;
	private System.Windows.Forms.Label label_transparencyAdjustment;
	private System.Windows.Forms.TrackBar trackBar_sliderTransparencyAdjustment;
	private System.Windows.Forms.Label label_solidColor;
	private System.Windows.Forms.TrackBar trackBar_sliderSolidColor;
	private System.Windows.Forms.CheckBox checkBox_useBlueLogic;
	private System.Windows.Forms.CheckBox checkBox_showSelectedAreas;
	private System.Windows.Forms.Button button_default;
	private System.Windows.Forms.Button button_cancel;
	private System.Windows.Forms.CheckBox checkBox_advancedBlending;
	private System.Windows.Forms.Label label_fgBC;
	private System.Windows.Forms.TrackBar trackBar_fgBrightness;
	private System.Windows.Forms.TrackBar trackBar_fgContrast;
	private System.Windows.Forms.Label label_bgBC;
	private System.Windows.Forms.TrackBar trackBar_bgBrightness;
	private System.Windows.Forms.TrackBar trackBar_bgContrast;
	private System.Windows.Forms.Button button_restart;
	private System.Windows.Forms.CheckBox checkBox_orgImage;
	/// <summary>
	/// Items run from Lossless at 0 to Minimum at 5, the reverse of the QT quality names' order in
	/// setCodecQualityComboBox; MongoValues and setDynamicControls use the same index table.
	/// </summary>
	private System.Windows.Forms.ComboBox comboBox_codecQuality;
	private System.Windows.Forms.Label label_codecQuality;
	private System.Windows.Forms.GroupBox groupBox_staticValues;
	private System.Windows.Forms.TrackBar trackBar_fgColorBalance;
	private System.Windows.Forms.TrackBar trackBar_bgColorBalance;
	private System.Windows.Forms.Label label_foreground;
	private System.Windows.Forms.Label label_background;
	private System.Windows.Forms.Label label_GarbageMattes;
	private System.Windows.Forms.TrackBar trackBar_GarbageTop;
	private System.Windows.Forms.TrackBar trackBar_GarbageBottom;
	private System.Windows.Forms.TrackBar trackBar_GarbageLeft;
	private System.Windows.Forms.TrackBar trackBar_GarbageRight;
	private System.Windows.Forms.TabControl tabControl1;
	private System.Windows.Forms.TabPage tabPage_exposure;
	private System.Windows.Forms.TabPage tabPage_scale;
	private System.Windows.Forms.TrackBar trackBar_slide_ud_fg;
	private System.Windows.Forms.TrackBar trackBar_slide_lr_fg;
	private System.Windows.Forms.TrackBar trackBar_zoom_fg;
	private System.Windows.Forms.Label label_slide_ud_fg;
	private System.Windows.Forms.Label label_slide_lr_fg;
	private System.Windows.Forms.Label label_zoom_fg;
	private System.Windows.Forms.Label label_zoom_place_fg;
	private System.Windows.Forms.Label label_zoom_place_bg;
	private System.Windows.Forms.Label label_slide_ud_bg;
	private System.Windows.Forms.Label label_slide_lr_bg;
	private System.Windows.Forms.Label label_zoom_bg;
	private System.Windows.Forms.TrackBar trackBar_slide_ud_bg;
	private System.Windows.Forms.TrackBar trackBar_slide_lr_bg;
	private System.Windows.Forms.TrackBar trackBar_zoom_bg;
	private System.Windows.Forms.TabPage tabPage_matte_control;
	private System.Windows.Forms.Label label_bgColor;
	private System.Windows.Forms.Label label_bgContrast;
	private System.Windows.Forms.Label label_fgColor;
	private System.Windows.Forms.Label label_fgContrast;
	private System.Windows.Forms.Label label_garbageRight;
	private System.Windows.Forms.Label label_garbageLeft;
	private System.Windows.Forms.Label label_garbageBottom;
	private System.Windows.Forms.Label label_garbageTop;
	/// <summary>
	/// The _INIT fields hold the values passed to the constructor and are never changed afterwards;
	/// Cancel writes them back into the controls, and MongoValues falls back to the two codec
	/// snapshots when a combo box has no selection.
	/// </summary>
	private int m_computeBaseGreen_INIT;
	private uint m_codec_INIT;
	private uint m_codecQuality_INIT;
	/// <summary>
	/// Backing delegate list for Changed, replaced only through Interlocked.CompareExchange in the
	/// accessors and read once per raise in notifyChangedEH.
	/// </summary>
	private EventHandler m_changed;
	private int m_adjustBaseGreen_INIT;
	private int m_removeGreenAreas_INIT;
	private int m_restoredDarkAreas_INIT;
	private int m_expandFringeAreas_INIT;
	private int m_transparencyAdjustment_INIT;
	private int m_soildColor_INIT;
	private int m_fgBrightness_INIT;
	private int m_fgContrast_INIT;
	private int m_fgColorBalance_INIT;
	private int m_bgBrightness_INIT;
	private int m_bgContrast_INIT;
	private int m_bgColorBalance_INIT;
	private bool m_useBlueLogic_INIT;
	private bool m_showSelectedAreas_INIT;
	private bool m_advancedBlending_INIT;
	private bool m_orgImage_INIT;
	private uint m_garbageTop_INIT;
	private uint m_garbageBottom_INIT;
	private uint m_garbageLeft_INIT;
	private uint m_garbageRight_INIT;
	private int m_fgZoom_INIT;
	private int m_fgSlideLR_INIT;
	private int m_fgSlideUD_INIT;
	private int m_bgZoom_INIT;
	private int m_bgSlideLR_INIT;
	private int m_bgSlideUD_INIT;

	/// <summary>
	/// Disposes the designer container only on an explicit dispose; the child controls are disposed
	/// through the base Form as members of its control tree.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds and lays out all controls and hooks each one to its handler. The track bar ranges set
	/// here are the limits every assigned Value must respect: 1 to 100 for compute base green, 0 to
	/// 100 for the four matte edges, 0 to 200 for the matte and exposure sliders, and -100 to 100
	/// for zoom and both slides. BeginInit/EndInit hold back each track bar's range checks until
	/// all its properties are set. The codec group box and the restart button are hidden, and
	/// ControlBox is false, so the dialog shows no title-bar close button. The label texts placed
	/// here are overwritten by setDynamicControlsText in the constructor.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
		this.trackBar_computeBaseGreen = new System.Windows.Forms.TrackBar();
		this.label_computeBaseGreen = new System.Windows.Forms.Label();
		this.button_ok = new System.Windows.Forms.Button();
		this.comboBox_codec = new System.Windows.Forms.ComboBox();
		this.label_codec = new System.Windows.Forms.Label();
		this.trackBar_sliderAdjustBaseGreen = new System.Windows.Forms.TrackBar();
		this.trackBar_sliderRemoveGreenAreas = new System.Windows.Forms.TrackBar();
		this.trackBar_sliderRestoredDarkAreas = new System.Windows.Forms.TrackBar();
		this.label_adjustBaseGreen = new System.Windows.Forms.Label();
		this.label_removeGreenAreas = new System.Windows.Forms.Label();
		this.label_restoredDarkAreas = new System.Windows.Forms.Label();
		this.label_expandFringeAreas = new System.Windows.Forms.Label();
		this.trackBar_sliderExpandFringeAreas = new System.Windows.Forms.TrackBar();
		this.label_transparencyAdjustment = new System.Windows.Forms.Label();
		this.trackBar_sliderTransparencyAdjustment = new System.Windows.Forms.TrackBar();
		this.label_solidColor = new System.Windows.Forms.Label();
		this.trackBar_sliderSolidColor = new System.Windows.Forms.TrackBar();
		this.checkBox_useBlueLogic = new System.Windows.Forms.CheckBox();
		this.checkBox_showSelectedAreas = new System.Windows.Forms.CheckBox();
		this.button_default = new System.Windows.Forms.Button();
		this.button_cancel = new System.Windows.Forms.Button();
		this.checkBox_advancedBlending = new System.Windows.Forms.CheckBox();
		this.label_fgBC = new System.Windows.Forms.Label();
		this.trackBar_fgBrightness = new System.Windows.Forms.TrackBar();
		this.trackBar_fgContrast = new System.Windows.Forms.TrackBar();
		this.label_bgBC = new System.Windows.Forms.Label();
		this.trackBar_bgBrightness = new System.Windows.Forms.TrackBar();
		this.trackBar_bgContrast = new System.Windows.Forms.TrackBar();
		this.button_restart = new System.Windows.Forms.Button();
		this.checkBox_orgImage = new System.Windows.Forms.CheckBox();
		this.comboBox_codecQuality = new System.Windows.Forms.ComboBox();
		this.label_codecQuality = new System.Windows.Forms.Label();
		this.groupBox_staticValues = new System.Windows.Forms.GroupBox();
		this.trackBar_fgColorBalance = new System.Windows.Forms.TrackBar();
		this.trackBar_bgColorBalance = new System.Windows.Forms.TrackBar();
		this.label_foreground = new System.Windows.Forms.Label();
		this.label_background = new System.Windows.Forms.Label();
		this.label_GarbageMattes = new System.Windows.Forms.Label();
		this.trackBar_GarbageTop = new System.Windows.Forms.TrackBar();
		this.trackBar_GarbageBottom = new System.Windows.Forms.TrackBar();
		this.trackBar_GarbageLeft = new System.Windows.Forms.TrackBar();
		this.trackBar_GarbageRight = new System.Windows.Forms.TrackBar();
		this.tabControl1 = new System.Windows.Forms.TabControl();
		this.tabPage_exposure = new System.Windows.Forms.TabPage();
		this.label_bgColor = new System.Windows.Forms.Label();
		this.label_bgContrast = new System.Windows.Forms.Label();
		this.label_fgColor = new System.Windows.Forms.Label();
		this.label_fgContrast = new System.Windows.Forms.Label();
		this.tabPage_scale = new System.Windows.Forms.TabPage();
		this.label_zoom_place_bg = new System.Windows.Forms.Label();
		this.label_slide_ud_bg = new System.Windows.Forms.Label();
		this.label_slide_lr_bg = new System.Windows.Forms.Label();
		this.label_zoom_bg = new System.Windows.Forms.Label();
		this.trackBar_slide_ud_bg = new System.Windows.Forms.TrackBar();
		this.trackBar_slide_lr_bg = new System.Windows.Forms.TrackBar();
		this.trackBar_zoom_bg = new System.Windows.Forms.TrackBar();
		this.label_zoom_place_fg = new System.Windows.Forms.Label();
		this.label_slide_ud_fg = new System.Windows.Forms.Label();
		this.label_slide_lr_fg = new System.Windows.Forms.Label();
		this.label_zoom_fg = new System.Windows.Forms.Label();
		this.trackBar_slide_ud_fg = new System.Windows.Forms.TrackBar();
		this.trackBar_slide_lr_fg = new System.Windows.Forms.TrackBar();
		this.trackBar_zoom_fg = new System.Windows.Forms.TrackBar();
		this.tabPage_matte_control = new System.Windows.Forms.TabPage();
		this.label_garbageRight = new System.Windows.Forms.Label();
		this.label_garbageLeft = new System.Windows.Forms.Label();
		this.label_garbageBottom = new System.Windows.Forms.Label();
		this.label_garbageTop = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_computeBaseGreen)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_sliderAdjustBaseGreen)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_sliderRemoveGreenAreas)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_sliderRestoredDarkAreas)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_sliderExpandFringeAreas)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_sliderTransparencyAdjustment)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_sliderSolidColor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_fgBrightness)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_fgContrast)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_bgBrightness)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_bgContrast)).BeginInit();
		this.groupBox_staticValues.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_fgColorBalance)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_bgColorBalance)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_GarbageTop)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_GarbageBottom)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_GarbageLeft)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_GarbageRight)).BeginInit();
		this.tabControl1.SuspendLayout();
		this.tabPage_exposure.SuspendLayout();
		this.tabPage_scale.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_slide_ud_bg)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_slide_lr_bg)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_zoom_bg)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_slide_ud_fg)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_slide_lr_fg)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_zoom_fg)).BeginInit();
		this.tabPage_matte_control.SuspendLayout();
		this.SuspendLayout();
		// 
		// trackBar_computeBaseGreen
		// 
		this.trackBar_computeBaseGreen.Location = new System.Drawing.Point(-2, 29);
		this.trackBar_computeBaseGreen.Maximum = 100;
		this.trackBar_computeBaseGreen.Minimum = 1;
		this.trackBar_computeBaseGreen.Name = "trackBar_computeBaseGreen";
		this.trackBar_computeBaseGreen.Size = new System.Drawing.Size(260, 45);
		this.trackBar_computeBaseGreen.TabIndex = 1;
		this.trackBar_computeBaseGreen.TickFrequency = 5;
		this.trackBar_computeBaseGreen.Value = 10;
		this.trackBar_computeBaseGreen.Scroll += new System.EventHandler(this.trackBar_computeBaseGreen_Scroll);
		// 
		// label_computeBaseGreen
		// 
		this.label_computeBaseGreen.AutoSize = true;
		this.label_computeBaseGreen.Location = new System.Drawing.Point(-1, 13);
		this.label_computeBaseGreen.Name = "label_computeBaseGreen";
		this.label_computeBaseGreen.Size = new System.Drawing.Size(180, 13);
		this.label_computeBaseGreen.TabIndex = 2;
		this.label_computeBaseGreen.Text = "Compute base green every n frames:";
		// 
		// button_ok
		// 
		this.button_ok.Location = new System.Drawing.Point(463, 537);
		this.button_ok.Name = "button_ok";
		this.button_ok.Size = new System.Drawing.Size(75, 23);
		this.button_ok.TabIndex = 3;
		this.button_ok.Text = "OK";
		this.button_ok.UseVisualStyleBackColor = true;
		this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
		// 
		// comboBox_codec
		// 
		this.comboBox_codec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBox_codec.FormattingEnabled = true;
		this.comboBox_codec.Items.AddRange(new object[] {
            "H.264",
            "DVC (NTSC)",
            "Motion Jpeg 1",
            "Motion Jpeg 2",
            "PNG",
            "raw"});
		this.comboBox_codec.Location = new System.Drawing.Point(38, 32);
		this.comboBox_codec.Name = "comboBox_codec";
		this.comboBox_codec.Size = new System.Drawing.Size(165, 21);
		this.comboBox_codec.TabIndex = 4;
		this.comboBox_codec.Visible = false;
		this.comboBox_codec.SelectedIndexChanged += new System.EventHandler(this.comboBox_codec_SelectedIndexChanged);
		// 
		// label_codec
		// 
		this.label_codec.AutoSize = true;
		this.label_codec.Location = new System.Drawing.Point(35, 16);
		this.label_codec.Name = "label_codec";
		this.label_codec.Size = new System.Drawing.Size(38, 13);
		this.label_codec.TabIndex = 6;
		this.label_codec.Text = "Codec";
		this.label_codec.Visible = false;
		// 
		// trackBar_sliderAdjustBaseGreen
		// 
		this.trackBar_sliderAdjustBaseGreen.Location = new System.Drawing.Point(290, 305);
		this.trackBar_sliderAdjustBaseGreen.Maximum = 200;
		this.trackBar_sliderAdjustBaseGreen.Name = "trackBar_sliderAdjustBaseGreen";
		this.trackBar_sliderAdjustBaseGreen.Size = new System.Drawing.Size(256, 45);
		this.trackBar_sliderAdjustBaseGreen.TabIndex = 7;
		this.trackBar_sliderAdjustBaseGreen.TickFrequency = 10;
		this.trackBar_sliderAdjustBaseGreen.Scroll += new System.EventHandler(this.trackBar_sliderAdjustBaseGreen_Scroll);
		// 
		// trackBar_sliderRemoveGreenAreas
		// 
		this.trackBar_sliderRemoveGreenAreas.Location = new System.Drawing.Point(8, 173);
		this.trackBar_sliderRemoveGreenAreas.Maximum = 200;
		this.trackBar_sliderRemoveGreenAreas.Name = "trackBar_sliderRemoveGreenAreas";
		this.trackBar_sliderRemoveGreenAreas.Size = new System.Drawing.Size(260, 45);
		this.trackBar_sliderRemoveGreenAreas.TabIndex = 8;
		this.trackBar_sliderRemoveGreenAreas.TickFrequency = 10;
		this.trackBar_sliderRemoveGreenAreas.Scroll += new System.EventHandler(this.trackBar_sliderRemoveGreenAreas_Scroll);
		// 
		// trackBar_sliderRestoredDarkAreas
		// 
		this.trackBar_sliderRestoredDarkAreas.Location = new System.Drawing.Point(12, 237);
		this.trackBar_sliderRestoredDarkAreas.Maximum = 200;
		this.trackBar_sliderRestoredDarkAreas.Name = "trackBar_sliderRestoredDarkAreas";
		this.trackBar_sliderRestoredDarkAreas.Size = new System.Drawing.Size(256, 45);
		this.trackBar_sliderRestoredDarkAreas.TabIndex = 9;
		this.trackBar_sliderRestoredDarkAreas.TickFrequency = 10;
		this.trackBar_sliderRestoredDarkAreas.Scroll += new System.EventHandler(this.trackBar_sliderRestoredDarkAreas_Scroll);
		// 
		// label_adjustBaseGreen
		// 
		this.label_adjustBaseGreen.AutoSize = true;
		this.label_adjustBaseGreen.Location = new System.Drawing.Point(294, 289);
		this.label_adjustBaseGreen.Name = "label_adjustBaseGreen";
		this.label_adjustBaseGreen.Size = new System.Drawing.Size(104, 13);
		this.label_adjustBaseGreen.TabIndex = 10;
		this.label_adjustBaseGreen.Text = "Adjust base green n:";
		// 
		// label_removeGreenAreas
		// 
		this.label_removeGreenAreas.AutoSize = true;
		this.label_removeGreenAreas.Location = new System.Drawing.Point(16, 161);
		this.label_removeGreenAreas.Name = "label_removeGreenAreas";
		this.label_removeGreenAreas.Size = new System.Drawing.Size(118, 13);
		this.label_removeGreenAreas.TabIndex = 11;
		this.label_removeGreenAreas.Text = "Remove green areas n:";
		// 
		// label_restoredDarkAreas
		// 
		this.label_restoredDarkAreas.AutoSize = true;
		this.label_restoredDarkAreas.Location = new System.Drawing.Point(16, 221);
		this.label_restoredDarkAreas.Name = "label_restoredDarkAreas";
		this.label_restoredDarkAreas.Size = new System.Drawing.Size(109, 13);
		this.label_restoredDarkAreas.TabIndex = 12;
		this.label_restoredDarkAreas.Text = "Restore dark areas n:";
		// 
		// label_expandFringeAreas
		// 
		this.label_expandFringeAreas.AutoSize = true;
		this.label_expandFringeAreas.Location = new System.Drawing.Point(16, 289);
		this.label_expandFringeAreas.Name = "label_expandFringeAreas";
		this.label_expandFringeAreas.Size = new System.Drawing.Size(135, 13);
		this.label_expandFringeAreas.TabIndex = 13;
		this.label_expandFringeAreas.Text = "Timt green right, blue left n:";
		// 
		// trackBar_sliderExpandFringeAreas
		// 
		this.trackBar_sliderExpandFringeAreas.Location = new System.Drawing.Point(12, 305);
		this.trackBar_sliderExpandFringeAreas.Maximum = 200;
		this.trackBar_sliderExpandFringeAreas.Name = "trackBar_sliderExpandFringeAreas";
		this.trackBar_sliderExpandFringeAreas.Size = new System.Drawing.Size(256, 45);
		this.trackBar_sliderExpandFringeAreas.TabIndex = 14;
		this.trackBar_sliderExpandFringeAreas.TickFrequency = 10;
		this.trackBar_sliderExpandFringeAreas.Scroll += new System.EventHandler(this.trackBar_sliderExpandFringeAreas_Scroll);
		// 
		// label_transparencyAdjustment
		// 
		this.label_transparencyAdjustment.AutoSize = true;
		this.label_transparencyAdjustment.Location = new System.Drawing.Point(291, 161);
		this.label_transparencyAdjustment.Name = "label_transparencyAdjustment";
		this.label_transparencyAdjustment.Size = new System.Drawing.Size(138, 13);
		this.label_transparencyAdjustment.TabIndex = 15;
		this.label_transparencyAdjustment.Text = "Transparency adjustment n:";
		// 
		// trackBar_sliderTransparencyAdjustment
		// 
		this.trackBar_sliderTransparencyAdjustment.Location = new System.Drawing.Point(290, 177);
		this.trackBar_sliderTransparencyAdjustment.Maximum = 200;
		this.trackBar_sliderTransparencyAdjustment.Name = "trackBar_sliderTransparencyAdjustment";
		this.trackBar_sliderTransparencyAdjustment.Size = new System.Drawing.Size(256, 45);
		this.trackBar_sliderTransparencyAdjustment.TabIndex = 16;
		this.trackBar_sliderTransparencyAdjustment.TickFrequency = 10;
		this.trackBar_sliderTransparencyAdjustment.Scroll += new System.EventHandler(this.trackBar_sliderTransparencyAdjustment_Scroll);
		// 
		// label_solidColor
		// 
		this.label_solidColor.AutoSize = true;
		this.label_solidColor.Location = new System.Drawing.Point(291, 225);
		this.label_solidColor.Name = "label_solidColor";
		this.label_solidColor.Size = new System.Drawing.Size(121, 13);
		this.label_solidColor.TabIndex = 18;
		this.label_solidColor.Text = "Forced white or black n:";
		// 
		// trackBar_sliderSolidColor
		// 
		this.trackBar_sliderSolidColor.Location = new System.Drawing.Point(290, 241);
		this.trackBar_sliderSolidColor.Maximum = 200;
		this.trackBar_sliderSolidColor.Name = "trackBar_sliderSolidColor";
		this.trackBar_sliderSolidColor.Size = new System.Drawing.Size(256, 45);
		this.trackBar_sliderSolidColor.TabIndex = 21;
		this.trackBar_sliderSolidColor.TickFrequency = 10;
		this.trackBar_sliderSolidColor.Scroll += new System.EventHandler(this.trackBar_sliderSolidColor_Scroll);
		// 
		// checkBox_useBlueLogic
		// 
		this.checkBox_useBlueLogic.AutoSize = true;
		this.checkBox_useBlueLogic.Location = new System.Drawing.Point(413, 10);
		this.checkBox_useBlueLogic.Name = "checkBox_useBlueLogic";
		this.checkBox_useBlueLogic.Size = new System.Drawing.Size(93, 17);
		this.checkBox_useBlueLogic.TabIndex = 22;
		this.checkBox_useBlueLogic.Text = "Use blue logic";
		this.checkBox_useBlueLogic.UseVisualStyleBackColor = true;
		this.checkBox_useBlueLogic.CheckedChanged += new System.EventHandler(this.checkBox_useBlueLogic_CheckedChanged);
		// 
		// checkBox_showSelectedAreas
		// 
		this.checkBox_showSelectedAreas.AutoSize = true;
		this.checkBox_showSelectedAreas.Location = new System.Drawing.Point(413, 29);
		this.checkBox_showSelectedAreas.Name = "checkBox_showSelectedAreas";
		this.checkBox_showSelectedAreas.Size = new System.Drawing.Size(125, 17);
		this.checkBox_showSelectedAreas.TabIndex = 23;
		this.checkBox_showSelectedAreas.Text = "Show selected areas";
		this.checkBox_showSelectedAreas.UseVisualStyleBackColor = true;
		this.checkBox_showSelectedAreas.CheckedChanged += new System.EventHandler(this.checkBox_showSelectedAreas_CheckedChanged);
		// 
		// button_default
		// 
		this.button_default.Location = new System.Drawing.Point(222, 537);
		this.button_default.Name = "button_default";
		this.button_default.Size = new System.Drawing.Size(104, 23);
		this.button_default.TabIndex = 24;
		this.button_default.Text = "Default Settings";
		this.button_default.UseVisualStyleBackColor = true;
		this.button_default.Click += new System.EventHandler(this.button_default_Click);
		// 
		// button_cancel
		// 
		this.button_cancel.Location = new System.Drawing.Point(370, 537);
		this.button_cancel.Name = "button_cancel";
		this.button_cancel.Size = new System.Drawing.Size(75, 23);
		this.button_cancel.TabIndex = 25;
		this.button_cancel.Text = "Cancel";
		this.button_cancel.UseVisualStyleBackColor = true;
		this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
		// 
		// checkBox_advancedBlending
		// 
		this.checkBox_advancedBlending.AutoSize = true;
		this.checkBox_advancedBlending.Location = new System.Drawing.Point(283, 31);
		this.checkBox_advancedBlending.Name = "checkBox_advancedBlending";
		this.checkBox_advancedBlending.Size = new System.Drawing.Size(119, 17);
		this.checkBox_advancedBlending.TabIndex = 26;
		this.checkBox_advancedBlending.Text = "Advanced Blending";
		this.checkBox_advancedBlending.UseVisualStyleBackColor = true;
		this.checkBox_advancedBlending.CheckedChanged += new System.EventHandler(this.checkBox_advancedBlending_CheckedChanged);
		// 
		// label_fgBC
		// 
		this.label_fgBC.AutoSize = true;
		this.label_fgBC.Location = new System.Drawing.Point(6, 41);
		this.label_fgBC.Name = "label_fgBC";
		this.label_fgBC.Size = new System.Drawing.Size(64, 13);
		this.label_fgBC.TabIndex = 27;
		this.label_fgBC.Text = "brightness n";
		// 
		// trackBar_fgBrightness
		// 
		this.trackBar_fgBrightness.Location = new System.Drawing.Point(-1, 57);
		this.trackBar_fgBrightness.Maximum = 200;
		this.trackBar_fgBrightness.Name = "trackBar_fgBrightness";
		this.trackBar_fgBrightness.Size = new System.Drawing.Size(253, 45);
		this.trackBar_fgBrightness.TabIndex = 28;
		this.trackBar_fgBrightness.TickFrequency = 10;
		this.trackBar_fgBrightness.Scroll += new System.EventHandler(this.trackBar_fgBrightness_Scroll);
		// 
		// trackBar_fgContrast
		// 
		this.trackBar_fgContrast.Location = new System.Drawing.Point(0, 108);
		this.trackBar_fgContrast.Maximum = 200;
		this.trackBar_fgContrast.Name = "trackBar_fgContrast";
		this.trackBar_fgContrast.Size = new System.Drawing.Size(250, 45);
		this.trackBar_fgContrast.TabIndex = 29;
		this.trackBar_fgContrast.TickFrequency = 10;
		this.trackBar_fgContrast.Scroll += new System.EventHandler(this.trackBar_fgContrast_Scroll);
		// 
		// label_bgBC
		// 
		this.label_bgBC.AutoSize = true;
		this.label_bgBC.Location = new System.Drawing.Point(301, 42);
		this.label_bgBC.Name = "label_bgBC";
		this.label_bgBC.Size = new System.Drawing.Size(64, 13);
		this.label_bgBC.TabIndex = 30;
		this.label_bgBC.Text = "brightness n";
		// 
		// trackBar_bgBrightness
		// 
		this.trackBar_bgBrightness.Location = new System.Drawing.Point(297, 57);
		this.trackBar_bgBrightness.Maximum = 200;
		this.trackBar_bgBrightness.Name = "trackBar_bgBrightness";
		this.trackBar_bgBrightness.Size = new System.Drawing.Size(250, 45);
		this.trackBar_bgBrightness.TabIndex = 31;
		this.trackBar_bgBrightness.TickFrequency = 10;
		this.trackBar_bgBrightness.Scroll += new System.EventHandler(this.trackBar_bgBrightness_Scroll);
		// 
		// trackBar_bgContrast
		// 
		this.trackBar_bgContrast.Location = new System.Drawing.Point(297, 108);
		this.trackBar_bgContrast.Maximum = 200;
		this.trackBar_bgContrast.Name = "trackBar_bgContrast";
		this.trackBar_bgContrast.Size = new System.Drawing.Size(250, 45);
		this.trackBar_bgContrast.TabIndex = 32;
		this.trackBar_bgContrast.TickFrequency = 10;
		this.trackBar_bgContrast.Scroll += new System.EventHandler(this.trackBar_bgContrast_Scroll);
		// 
		// button_restart
		// 
		this.button_restart.Enabled = false;
		this.button_restart.Location = new System.Drawing.Point(106, 537);
		this.button_restart.Name = "button_restart";
		this.button_restart.Size = new System.Drawing.Size(104, 23);
		this.button_restart.TabIndex = 33;
		this.button_restart.Text = "Restart Video";
		this.button_restart.UseVisualStyleBackColor = true;
		this.button_restart.Visible = false;
		this.button_restart.Click += new System.EventHandler(this.button_restart_Click);
		// 
		// checkBox_orgImage
		// 
		this.checkBox_orgImage.AutoSize = true;
		this.checkBox_orgImage.Location = new System.Drawing.Point(283, 12);
		this.checkBox_orgImage.Name = "checkBox_orgImage";
		this.checkBox_orgImage.Size = new System.Drawing.Size(104, 17);
		this.checkBox_orgImage.TabIndex = 34;
		this.checkBox_orgImage.Text = "Show orig image";
		this.checkBox_orgImage.UseVisualStyleBackColor = true;
		this.checkBox_orgImage.CheckedChanged += new System.EventHandler(this.checkBox_orgImage_CheckedChanged);
		// 
		// comboBox_codecQuality
		// 
		this.comboBox_codecQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBox_codecQuality.FormattingEnabled = true;
		this.comboBox_codecQuality.Items.AddRange(new object[] {
            "Lossless",
            "Maximum",
            "High",
            "Normal",
            "Low",
            "Minimum"});
		this.comboBox_codecQuality.Location = new System.Drawing.Point(38, 80);
		this.comboBox_codecQuality.Name = "comboBox_codecQuality";
		this.comboBox_codecQuality.Size = new System.Drawing.Size(166, 21);
		this.comboBox_codecQuality.TabIndex = 35;
		this.comboBox_codecQuality.Visible = false;
		this.comboBox_codecQuality.SelectedIndexChanged += new System.EventHandler(this.comboBox_codecQuality_SelectedIndexChanged);
		// 
		// label_codecQuality
		// 
		this.label_codecQuality.AutoSize = true;
		this.label_codecQuality.Location = new System.Drawing.Point(35, 64);
		this.label_codecQuality.Name = "label_codecQuality";
		this.label_codecQuality.Size = new System.Drawing.Size(71, 13);
		this.label_codecQuality.TabIndex = 36;
		this.label_codecQuality.Text = "Codec quality";
		this.label_codecQuality.Visible = false;
		// 
		// groupBox_staticValues
		// 
		this.groupBox_staticValues.Controls.Add(this.label_codec);
		this.groupBox_staticValues.Controls.Add(this.comboBox_codecQuality);
		this.groupBox_staticValues.Controls.Add(this.comboBox_codec);
		this.groupBox_staticValues.Controls.Add(this.label_codecQuality);
		this.groupBox_staticValues.Location = new System.Drawing.Point(11, 560);
		this.groupBox_staticValues.Name = "groupBox_staticValues";
		this.groupBox_staticValues.Size = new System.Drawing.Size(244, 108);
		this.groupBox_staticValues.TabIndex = 37;
		this.groupBox_staticValues.TabStop = false;
		this.groupBox_staticValues.Text = "set once per video";
		this.groupBox_staticValues.Visible = false;
		// 
		// trackBar_fgColorBalance
		// 
		this.trackBar_fgColorBalance.Location = new System.Drawing.Point(0, 159);
		this.trackBar_fgColorBalance.Maximum = 200;
		this.trackBar_fgColorBalance.Name = "trackBar_fgColorBalance";
		this.trackBar_fgColorBalance.Size = new System.Drawing.Size(249, 45);
		this.trackBar_fgColorBalance.TabIndex = 38;
		this.trackBar_fgColorBalance.TickFrequency = 10;
		this.trackBar_fgColorBalance.Scroll += new System.EventHandler(this.trackBar_fgColorBalance_Scroll);
		// 
		// trackBar_bgColorBalance
		// 
		this.trackBar_bgColorBalance.Location = new System.Drawing.Point(297, 159);
		this.trackBar_bgColorBalance.Maximum = 200;
		this.trackBar_bgColorBalance.Name = "trackBar_bgColorBalance";
		this.trackBar_bgColorBalance.Size = new System.Drawing.Size(250, 45);
		this.trackBar_bgColorBalance.TabIndex = 39;
		this.trackBar_bgColorBalance.TickFrequency = 10;
		this.trackBar_bgColorBalance.Scroll += new System.EventHandler(this.trackBar_bgColorBalance_Scroll);
		// 
		// label_foreground
		// 
		this.label_foreground.AutoSize = true;
		this.label_foreground.Location = new System.Drawing.Point(6, 16);
		this.label_foreground.Name = "label_foreground";
		this.label_foreground.Size = new System.Drawing.Size(64, 13);
		this.label_foreground.TabIndex = 40;
		this.label_foreground.Text = "Foreground:";
		// 
		// label_background
		// 
		this.label_background.AutoSize = true;
		this.label_background.Location = new System.Drawing.Point(301, 16);
		this.label_background.Name = "label_background";
		this.label_background.Size = new System.Drawing.Size(65, 13);
		this.label_background.TabIndex = 41;
		this.label_background.Text = "Background";
		// 
		// label_GarbageMattes
		// 
		this.label_GarbageMattes.AutoSize = true;
		this.label_GarbageMattes.Location = new System.Drawing.Point(9, 9);
		this.label_GarbageMattes.Name = "label_GarbageMattes";
		this.label_GarbageMattes.Size = new System.Drawing.Size(37, 13);
		this.label_GarbageMattes.TabIndex = 42;
		this.label_GarbageMattes.Text = "Matte:";
		// 
		// trackBar_GarbageTop
		// 
		this.trackBar_GarbageTop.Location = new System.Drawing.Point(8, 45);
		this.trackBar_GarbageTop.Maximum = 100;
		this.trackBar_GarbageTop.Name = "trackBar_GarbageTop";
		this.trackBar_GarbageTop.Size = new System.Drawing.Size(243, 45);
		this.trackBar_GarbageTop.TabIndex = 43;
		this.trackBar_GarbageTop.TickFrequency = 5;
		this.trackBar_GarbageTop.Scroll += new System.EventHandler(this.trackBar_GarbageTop_Scroll);
		// 
		// trackBar_GarbageBottom
		// 
		this.trackBar_GarbageBottom.Location = new System.Drawing.Point(303, 45);
		this.trackBar_GarbageBottom.Maximum = 100;
		this.trackBar_GarbageBottom.Name = "trackBar_GarbageBottom";
		this.trackBar_GarbageBottom.Size = new System.Drawing.Size(243, 45);
		this.trackBar_GarbageBottom.TabIndex = 44;
		this.trackBar_GarbageBottom.TickFrequency = 5;
		this.trackBar_GarbageBottom.Scroll += new System.EventHandler(this.trackBar_GarbageBottom_Scroll);
		// 
		// trackBar_GarbageLeft
		// 
		this.trackBar_GarbageLeft.Location = new System.Drawing.Point(8, 96);
		this.trackBar_GarbageLeft.Maximum = 100;
		this.trackBar_GarbageLeft.Name = "trackBar_GarbageLeft";
		this.trackBar_GarbageLeft.Size = new System.Drawing.Size(243, 45);
		this.trackBar_GarbageLeft.TabIndex = 45;
		this.trackBar_GarbageLeft.TickFrequency = 5;
		this.trackBar_GarbageLeft.Scroll += new System.EventHandler(this.trackBar_GarbageLeft_Scroll);
		// 
		// trackBar_GarbageRight
		// 
		this.trackBar_GarbageRight.Location = new System.Drawing.Point(303, 92);
		this.trackBar_GarbageRight.Maximum = 100;
		this.trackBar_GarbageRight.Name = "trackBar_GarbageRight";
		this.trackBar_GarbageRight.Size = new System.Drawing.Size(243, 45);
		this.trackBar_GarbageRight.TabIndex = 46;
		this.trackBar_GarbageRight.TickFrequency = 5;
		this.trackBar_GarbageRight.Scroll += new System.EventHandler(this.trackBar_GarbageRight_Scroll);
		// 
		// tabControl1
		// 
		this.tabControl1.Controls.Add(this.tabPage_exposure);
		this.tabControl1.Controls.Add(this.tabPage_scale);
		this.tabControl1.Controls.Add(this.tabPage_matte_control);
		this.tabControl1.Location = new System.Drawing.Point(12, 66);
		this.tabControl1.Name = "tabControl1";
		this.tabControl1.SelectedIndex = 0;
		this.tabControl1.Size = new System.Drawing.Size(564, 454);
		this.tabControl1.TabIndex = 47;
		// 
		// tabPage_exposure
		// 
		this.tabPage_exposure.BackColor = System.Drawing.SystemColors.Control;
		this.tabPage_exposure.Controls.Add(this.label_bgColor);
		this.tabPage_exposure.Controls.Add(this.label_bgContrast);
		this.tabPage_exposure.Controls.Add(this.label_fgColor);
		this.tabPage_exposure.Controls.Add(this.label_fgContrast);
		this.tabPage_exposure.Controls.Add(this.trackBar_bgBrightness);
		this.tabPage_exposure.Controls.Add(this.label_background);
		this.tabPage_exposure.Controls.Add(this.label_fgBC);
		this.tabPage_exposure.Controls.Add(this.label_foreground);
		this.tabPage_exposure.Controls.Add(this.trackBar_fgBrightness);
		this.tabPage_exposure.Controls.Add(this.trackBar_bgColorBalance);
		this.tabPage_exposure.Controls.Add(this.trackBar_fgContrast);
		this.tabPage_exposure.Controls.Add(this.trackBar_fgColorBalance);
		this.tabPage_exposure.Controls.Add(this.label_bgBC);
		this.tabPage_exposure.Controls.Add(this.trackBar_bgContrast);
		this.tabPage_exposure.Location = new System.Drawing.Point(4, 22);
		this.tabPage_exposure.Name = "tabPage_exposure";
		this.tabPage_exposure.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage_exposure.Size = new System.Drawing.Size(556, 428);
		this.tabPage_exposure.TabIndex = 0;
		this.tabPage_exposure.Text = "Exposure";
		// 
		// label_bgColor
		// 
		this.label_bgColor.AutoSize = true;
		this.label_bgColor.Location = new System.Drawing.Point(301, 140);
		this.label_bgColor.Name = "label_bgColor";
		this.label_bgColor.Size = new System.Drawing.Size(80, 13);
		this.label_bgColor.TabIndex = 45;
		this.label_bgColor.Text = "color balance n";
		// 
		// label_bgContrast
		// 
		this.label_bgContrast.AutoSize = true;
		this.label_bgContrast.Location = new System.Drawing.Point(301, 89);
		this.label_bgContrast.Name = "label_bgContrast";
		this.label_bgContrast.Size = new System.Drawing.Size(54, 13);
		this.label_bgContrast.TabIndex = 44;
		this.label_bgContrast.Text = "contrast n";
		// 
		// label_fgColor
		// 
		this.label_fgColor.AutoSize = true;
		this.label_fgColor.Location = new System.Drawing.Point(6, 140);
		this.label_fgColor.Name = "label_fgColor";
		this.label_fgColor.Size = new System.Drawing.Size(80, 13);
		this.label_fgColor.TabIndex = 43;
		this.label_fgColor.Text = "color balance n";
		// 
		// label_fgContrast
		// 
		this.label_fgContrast.AutoSize = true;
		this.label_fgContrast.Location = new System.Drawing.Point(6, 89);
		this.label_fgContrast.Name = "label_fgContrast";
		this.label_fgContrast.Size = new System.Drawing.Size(54, 13);
		this.label_fgContrast.TabIndex = 42;
		this.label_fgContrast.Text = "contrast n";
		// 
		// tabPage_scale
		// 
		this.tabPage_scale.BackColor = System.Drawing.SystemColors.Control;
		this.tabPage_scale.Controls.Add(this.label_zoom_place_bg);
		this.tabPage_scale.Controls.Add(this.label_slide_ud_bg);
		this.tabPage_scale.Controls.Add(this.label_slide_lr_bg);
		this.tabPage_scale.Controls.Add(this.label_zoom_bg);
		this.tabPage_scale.Controls.Add(this.trackBar_slide_ud_bg);
		this.tabPage_scale.Controls.Add(this.trackBar_slide_lr_bg);
		this.tabPage_scale.Controls.Add(this.trackBar_zoom_bg);
		this.tabPage_scale.Controls.Add(this.label_zoom_place_fg);
		this.tabPage_scale.Controls.Add(this.label_slide_ud_fg);
		this.tabPage_scale.Controls.Add(this.label_slide_lr_fg);
		this.tabPage_scale.Controls.Add(this.label_zoom_fg);
		this.tabPage_scale.Controls.Add(this.trackBar_slide_ud_fg);
		this.tabPage_scale.Controls.Add(this.trackBar_slide_lr_fg);
		this.tabPage_scale.Controls.Add(this.trackBar_zoom_fg);
		this.tabPage_scale.Location = new System.Drawing.Point(4, 22);
		this.tabPage_scale.Name = "tabPage_scale";
		this.tabPage_scale.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage_scale.Size = new System.Drawing.Size(556, 428);
		this.tabPage_scale.TabIndex = 1;
		this.tabPage_scale.Text = "Scale";
		// 
		// label_zoom_place_bg
		// 
		this.label_zoom_place_bg.AutoSize = true;
		this.label_zoom_place_bg.Location = new System.Drawing.Point(305, 13);
		this.label_zoom_place_bg.Name = "label_zoom_place_bg";
		this.label_zoom_place_bg.Size = new System.Drawing.Size(100, 13);
		this.label_zoom_place_bg.TabIndex = 13;
		this.label_zoom_place_bg.Text = "Background Image:";
		// 
		// label_slide_ud_bg
		// 
		this.label_slide_ud_bg.AutoSize = true;
		this.label_slide_ud_bg.Location = new System.Drawing.Point(305, 147);
		this.label_slide_ud_bg.Name = "label_slide_ud_bg";
		this.label_slide_ud_bg.Size = new System.Drawing.Size(74, 13);
		this.label_slide_ud_bg.TabIndex = 12;
		this.label_slide_ud_bg.Text = "slide up/down";
		// 
		// label_slide_lr_bg
		// 
		this.label_slide_lr_bg.AutoSize = true;
		this.label_slide_lr_bg.Location = new System.Drawing.Point(305, 96);
		this.label_slide_lr_bg.Name = "label_slide_lr_bg";
		this.label_slide_lr_bg.Size = new System.Drawing.Size(70, 13);
		this.label_slide_lr_bg.TabIndex = 11;
		this.label_slide_lr_bg.Text = "slide left/right";
		// 
		// label_zoom_bg
		// 
		this.label_zoom_bg.AutoSize = true;
		this.label_zoom_bg.Location = new System.Drawing.Point(305, 45);
		this.label_zoom_bg.Name = "label_zoom_bg";
		this.label_zoom_bg.Size = new System.Drawing.Size(32, 13);
		this.label_zoom_bg.TabIndex = 10;
		this.label_zoom_bg.Text = "zoom";
		// 
		// trackBar_slide_ud_bg
		// 
		this.trackBar_slide_ud_bg.Location = new System.Drawing.Point(299, 163);
		this.trackBar_slide_ud_bg.Maximum = 100;
		this.trackBar_slide_ud_bg.Minimum = -100;
		this.trackBar_slide_ud_bg.Name = "trackBar_slide_ud_bg";
		this.trackBar_slide_ud_bg.Size = new System.Drawing.Size(254, 45);
		this.trackBar_slide_ud_bg.TabIndex = 9;
		this.trackBar_slide_ud_bg.TickFrequency = 10;
		this.trackBar_slide_ud_bg.Scroll += new System.EventHandler(this.trackBar_slide_ud_bg_Scroll);
		// 
		// trackBar_slide_lr_bg
		// 
		this.trackBar_slide_lr_bg.Location = new System.Drawing.Point(299, 112);
		this.trackBar_slide_lr_bg.Maximum = 100;
		this.trackBar_slide_lr_bg.Minimum = -100;
		this.trackBar_slide_lr_bg.Name = "trackBar_slide_lr_bg";
		this.trackBar_slide_lr_bg.Size = new System.Drawing.Size(254, 45);
		this.trackBar_slide_lr_bg.TabIndex = 8;
		this.trackBar_slide_lr_bg.TickFrequency = 10;
		this.trackBar_slide_lr_bg.Scroll += new System.EventHandler(this.trackBar_slide_lr_bg_Scroll);
		// 
		// trackBar_zoom_bg
		// 
		this.trackBar_zoom_bg.Location = new System.Drawing.Point(299, 61);
		this.trackBar_zoom_bg.Maximum = 100;
		this.trackBar_zoom_bg.Minimum = -100;
		this.trackBar_zoom_bg.Name = "trackBar_zoom_bg";
		this.trackBar_zoom_bg.Size = new System.Drawing.Size(254, 45);
		this.trackBar_zoom_bg.TabIndex = 7;
		this.trackBar_zoom_bg.TickFrequency = 10;
		this.trackBar_zoom_bg.Scroll += new System.EventHandler(this.trackBar_zoom_bg_Scroll);
		// 
		// label_zoom_place_fg
		// 
		this.label_zoom_place_fg.AutoSize = true;
		this.label_zoom_place_fg.Location = new System.Drawing.Point(6, 13);
		this.label_zoom_place_fg.Name = "label_zoom_place_fg";
		this.label_zoom_place_fg.Size = new System.Drawing.Size(96, 13);
		this.label_zoom_place_fg.TabIndex = 6;
		this.label_zoom_place_fg.Text = "Foreground Image:";
		// 
		// label_slide_ud_fg
		// 
		this.label_slide_ud_fg.AutoSize = true;
		this.label_slide_ud_fg.Location = new System.Drawing.Point(6, 147);
		this.label_slide_ud_fg.Name = "label_slide_ud_fg";
		this.label_slide_ud_fg.Size = new System.Drawing.Size(74, 13);
		this.label_slide_ud_fg.TabIndex = 5;
		this.label_slide_ud_fg.Text = "slide up/down";
		// 
		// label_slide_lr_fg
		// 
		this.label_slide_lr_fg.AutoSize = true;
		this.label_slide_lr_fg.Location = new System.Drawing.Point(6, 96);
		this.label_slide_lr_fg.Name = "label_slide_lr_fg";
		this.label_slide_lr_fg.Size = new System.Drawing.Size(70, 13);
		this.label_slide_lr_fg.TabIndex = 4;
		this.label_slide_lr_fg.Text = "slide left/right";
		// 
		// label_zoom_fg
		// 
		this.label_zoom_fg.AutoSize = true;
		this.label_zoom_fg.Location = new System.Drawing.Point(6, 45);
		this.label_zoom_fg.Name = "label_zoom_fg";
		this.label_zoom_fg.Size = new System.Drawing.Size(32, 13);
		this.label_zoom_fg.TabIndex = 3;
		this.label_zoom_fg.Text = "zoom";
		// 
		// trackBar_slide_ud_fg
		// 
		this.trackBar_slide_ud_fg.Location = new System.Drawing.Point(3, 163);
		this.trackBar_slide_ud_fg.Maximum = 100;
		this.trackBar_slide_ud_fg.Minimum = -100;
		this.trackBar_slide_ud_fg.Name = "trackBar_slide_ud_fg";
		this.trackBar_slide_ud_fg.Size = new System.Drawing.Size(254, 45);
		this.trackBar_slide_ud_fg.TabIndex = 2;
		this.trackBar_slide_ud_fg.TickFrequency = 10;
		this.trackBar_slide_ud_fg.Scroll += new System.EventHandler(this.trackBar_slide_ud_fg_Scroll);
		// 
		// trackBar_slide_lr_fg
		// 
		this.trackBar_slide_lr_fg.Location = new System.Drawing.Point(3, 112);
		this.trackBar_slide_lr_fg.Maximum = 100;
		this.trackBar_slide_lr_fg.Minimum = -100;
		this.trackBar_slide_lr_fg.Name = "trackBar_slide_lr_fg";
		this.trackBar_slide_lr_fg.Size = new System.Drawing.Size(254, 45);
		this.trackBar_slide_lr_fg.TabIndex = 1;
		this.trackBar_slide_lr_fg.TickFrequency = 10;
		this.trackBar_slide_lr_fg.Scroll += new System.EventHandler(this.trackBar_slide_lr_fg_Scroll);
		// 
		// trackBar_zoom_fg
		// 
		this.trackBar_zoom_fg.Location = new System.Drawing.Point(3, 61);
		this.trackBar_zoom_fg.Maximum = 100;
		this.trackBar_zoom_fg.Minimum = -100;
		this.trackBar_zoom_fg.Name = "trackBar_zoom_fg";
		this.trackBar_zoom_fg.Size = new System.Drawing.Size(254, 45);
		this.trackBar_zoom_fg.TabIndex = 0;
		this.trackBar_zoom_fg.TickFrequency = 10;
		this.trackBar_zoom_fg.Scroll += new System.EventHandler(this.trackBar_zoom_fg_Scroll);
		// 
		// tabPage_matte_control
		// 
		this.tabPage_matte_control.BackColor = System.Drawing.SystemColors.Control;
		this.tabPage_matte_control.Controls.Add(this.label_garbageTop);
		this.tabPage_matte_control.Controls.Add(this.label_garbageRight);
		this.tabPage_matte_control.Controls.Add(this.label_garbageLeft);
		this.tabPage_matte_control.Controls.Add(this.label_garbageBottom);
		this.tabPage_matte_control.Controls.Add(this.trackBar_sliderRemoveGreenAreas);
		this.tabPage_matte_control.Controls.Add(this.trackBar_GarbageRight);
		this.tabPage_matte_control.Controls.Add(this.trackBar_sliderAdjustBaseGreen);
		this.tabPage_matte_control.Controls.Add(this.trackBar_GarbageLeft);
		this.tabPage_matte_control.Controls.Add(this.trackBar_sliderRestoredDarkAreas);
		this.tabPage_matte_control.Controls.Add(this.trackBar_GarbageBottom);
		this.tabPage_matte_control.Controls.Add(this.label_removeGreenAreas);
		this.tabPage_matte_control.Controls.Add(this.trackBar_GarbageTop);
		this.tabPage_matte_control.Controls.Add(this.label_restoredDarkAreas);
		this.tabPage_matte_control.Controls.Add(this.label_GarbageMattes);
		this.tabPage_matte_control.Controls.Add(this.label_expandFringeAreas);
		this.tabPage_matte_control.Controls.Add(this.trackBar_sliderExpandFringeAreas);
		this.tabPage_matte_control.Controls.Add(this.label_transparencyAdjustment);
		this.tabPage_matte_control.Controls.Add(this.trackBar_sliderTransparencyAdjustment);
		this.tabPage_matte_control.Controls.Add(this.trackBar_sliderSolidColor);
		this.tabPage_matte_control.Controls.Add(this.label_solidColor);
		this.tabPage_matte_control.Controls.Add(this.label_adjustBaseGreen);
		this.tabPage_matte_control.Location = new System.Drawing.Point(4, 22);
		this.tabPage_matte_control.Name = "tabPage_matte_control";
		this.tabPage_matte_control.Size = new System.Drawing.Size(556, 428);
		this.tabPage_matte_control.TabIndex = 2;
		this.tabPage_matte_control.Text = "Matte Control";
		// 
		// label_garbageRight
		// 
		this.label_garbageRight.AutoSize = true;
		this.label_garbageRight.Location = new System.Drawing.Point(303, 76);
		this.label_garbageRight.Name = "label_garbageRight";
		this.label_garbageRight.Size = new System.Drawing.Size(36, 13);
		this.label_garbageRight.TabIndex = 49;
		this.label_garbageRight.Text = "right n";
		// 
		// label_garbageLeft
		// 
		this.label_garbageLeft.AutoSize = true;
		this.label_garbageLeft.Location = new System.Drawing.Point(12, 76);
		this.label_garbageLeft.Name = "label_garbageLeft";
		this.label_garbageLeft.Size = new System.Drawing.Size(30, 13);
		this.label_garbageLeft.TabIndex = 48;
		this.label_garbageLeft.Text = "left n";
		// 
		// label_garbageBottom
		// 
		this.label_garbageBottom.AutoSize = true;
		this.label_garbageBottom.Location = new System.Drawing.Point(303, 29);
		this.label_garbageBottom.Name = "label_garbageBottom";
		this.label_garbageBottom.Size = new System.Drawing.Size(48, 13);
		this.label_garbageBottom.TabIndex = 47;
		this.label_garbageBottom.Text = "bottom n";
		// 
		// label_garbageTop
		// 
		this.label_garbageTop.AutoSize = true;
		this.label_garbageTop.Location = new System.Drawing.Point(12, 29);
		this.label_garbageTop.Name = "label_garbageTop";
		this.label_garbageTop.Size = new System.Drawing.Size(31, 13);
		this.label_garbageTop.TabIndex = 50;
		this.label_garbageTop.Text = "top n";
		// 
		// Settings
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.AutoSize = true;
		this.ClientSize = new System.Drawing.Size(583, 562);
		this.ControlBox = false;
		this.Controls.Add(this.tabControl1);
		this.Controls.Add(this.groupBox_staticValues);
		this.Controls.Add(this.checkBox_orgImage);
		this.Controls.Add(this.button_restart);
		this.Controls.Add(this.checkBox_advancedBlending);
		this.Controls.Add(this.button_cancel);
		this.Controls.Add(this.button_default);
		this.Controls.Add(this.checkBox_showSelectedAreas);
		this.Controls.Add(this.checkBox_useBlueLogic);
		this.Controls.Add(this.button_ok);
		this.Controls.Add(this.label_computeBaseGreen);
		this.Controls.Add(this.trackBar_computeBaseGreen);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "Settings";
		this.ShowIcon = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Settings";
		this.Load += new System.EventHandler(this.Settings_Load);
		((System.ComponentModel.ISupportInitialize)(this.trackBar_computeBaseGreen)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_sliderAdjustBaseGreen)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_sliderRemoveGreenAreas)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_sliderRestoredDarkAreas)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_sliderExpandFringeAreas)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_sliderTransparencyAdjustment)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_sliderSolidColor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_fgBrightness)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_fgContrast)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_bgBrightness)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_bgContrast)).EndInit();
		this.groupBox_staticValues.ResumeLayout(false);
		this.groupBox_staticValues.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_fgColorBalance)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_bgColorBalance)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_GarbageTop)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_GarbageBottom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_GarbageLeft)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_GarbageRight)).EndInit();
		this.tabControl1.ResumeLayout(false);
		this.tabPage_exposure.ResumeLayout(false);
		this.tabPage_exposure.PerformLayout();
		this.tabPage_scale.ResumeLayout(false);
		this.tabPage_scale.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_slide_ud_bg)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_slide_lr_bg)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_zoom_bg)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_slide_ud_fg)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_slide_lr_fg)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar_zoom_fg)).EndInit();
		this.tabPage_matte_control.ResumeLayout(false);
		this.tabPage_matte_control.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	/// <summary>
	/// Custom accessors make subscribe and unsubscribe lock-free instead of relying on
	/// compiler-generated ones.
	/// </summary>
	public event EventHandler Changed
	{
		add
		{
			// Snapshot of the list that the compare-exchange expects to still find in the field.
			EventHandler current = this.m_changed;
			EventHandler expected;
			do
			{
				expected = current;
				EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
				// CompareExchange stores updated only if the field still equals expected and
				// returns what it found. If another thread swapped in list B after the snapshot A,
				// it returns B, the loop rebuilds from B and tries again, so neither subscription
				// is lost.
				current = Interlocked.CompareExchange<EventHandler>(ref this.m_changed, updated, expected);
			}
			while (current != expected);
		}
		remove
		{
			EventHandler current = this.m_changed;
			EventHandler expected;
			do
			{
				expected = current;
				// Delegate.Remove returns the list unchanged when value is not in it, and null
				// when the last handler is removed, which notifyChangedEH treats as having no
				// subscribers.
				EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
				current = Interlocked.CompareExchange<EventHandler>(ref this.m_changed, updated, expected);
			}
			while (current != expected);
		}
	}

	/// <summary>
	/// Maps a QT codec code to its combo box index; a code outside these six cases leaves the
	/// current selection as it was, which is why Cancel clears the selection first.
	/// </summary>
	public void setCodecComboBox(uint codecValue)
	{
		switch (codecValue)
		{
		case (uint)QT.Codec.kH264CodecType:
			this.comboBox_codec.SelectedIndex = 0;
			break;
		case (uint)QT.Codec.kDVCNTSCCodecType:
			this.comboBox_codec.SelectedIndex = 1;
			break;
		case (uint)QT.Codec.kMotionJPEGACodecType:
			this.comboBox_codec.SelectedIndex = 2;
			break;
		case (uint)QT.Codec.kMotionJPEGBCodecType:
			this.comboBox_codec.SelectedIndex = 3;
			break;
		case (uint)QT.Codec.kPNGCodecType:
			this.comboBox_codec.SelectedIndex = 4;
			break;
		case (uint)QT.Codec.kRawCodecType:
			this.comboBox_codec.SelectedIndex = 5;
			break;
		}
	}

	/// <summary>
	/// Same idea for quality, with indices in reverse of the cases' order: codecMinQuality selects
	/// 5 (Minimum) and codecLosslessQuality selects 0 (Lossless). An unknown value leaves the
	/// selection unchanged.
	/// </summary>
	public void setCodecQualityComboBox(uint codecQualityValue)
	{
		switch (codecQualityValue)
		{
		case (uint)QT.CodecQuality.codecMinQuality:
			this.comboBox_codecQuality.SelectedIndex = 5;
			break;
		case (uint)QT.CodecQuality.codecLowQuality:
			this.comboBox_codecQuality.SelectedIndex = 4;
			break;
		case (uint)QT.CodecQuality.codecNormalQuality:
			this.comboBox_codecQuality.SelectedIndex = 3;
			break;
		case (uint)QT.CodecQuality.codecHighQuality:
			this.comboBox_codecQuality.SelectedIndex = 2;
			break;
		case (uint)QT.CodecQuality.codecMaxQuality:
			this.comboBox_codecQuality.SelectedIndex = 1;
			break;
		case (uint)QT.CodecQuality.codecLosslessQuality:
			this.comboBox_codecQuality.SelectedIndex = 0;
			break;
		}
	}

	/// <summary>
	/// mongoShared is only read here. Each of its values must fit its control's range or the track
	/// bar's Value setter throws, so the dialog is never built.
	/// </summary>
	public Settings(ref GZData2 mongoShared)
	{
		// Must run first; every control field is null until it does.
		this.InitializeComponent();
		this.m_computeBaseGreen_INIT = mongoShared.computeBaseGreen;
		this.m_codec_INIT = mongoShared.codec;
		this.m_codecQuality_INIT = mongoShared.codecQuality;
		// These selections raise SelectedIndexChanged and notifyChangedEH, but no handler can be
		// subscribed before the constructor returns, so nothing is notified.
		this.setCodecComboBox(mongoShared.codec);
		this.setCodecQualityComboBox(mongoShared.codecQuality);
		this.m_adjustBaseGreen_INIT = mongoShared.adjustBaseGreen;
		this.m_removeGreenAreas_INIT = mongoShared.removeGreenAreas;
		this.m_restoredDarkAreas_INIT = mongoShared.restoredDarkAreas;
		this.m_expandFringeAreas_INIT = mongoShared.expandFringeAreas;
		this.m_transparencyAdjustment_INIT = mongoShared.transparencyAdjustment;
		this.m_soildColor_INIT = mongoShared.soildColor;
		this.m_fgBrightness_INIT = mongoShared.fgBrightness;
		this.m_fgContrast_INIT = mongoShared.fgContrast;
		this.m_fgColorBalance_INIT = mongoShared.fgColorBalance;
		this.m_bgBrightness_INIT = mongoShared.bgBrightness;
		this.m_bgContrast_INIT = mongoShared.bgContrast;
		this.m_bgColorBalance_INIT = mongoShared.bgColorBalance;
		this.m_useBlueLogic_INIT = mongoShared.bUseBlueLogic;
		this.m_showSelectedAreas_INIT = mongoShared.bShowSelectedAreas;
		this.m_advancedBlending_INIT = mongoShared.bAdvancedBlending;
		this.m_orgImage_INIT = mongoShared.bOrgImage;
		this.m_garbageTop_INIT = mongoShared.garbageMatteTop;
		this.m_garbageBottom_INIT = mongoShared.garbageMatteBottom;
		this.m_garbageLeft_INIT = mongoShared.garbageMatteLeft;
		this.m_garbageRight_INIT = mongoShared.garbageMatteRight;
		this.m_fgZoom_INIT = mongoShared.fgZoom;
		this.m_fgSlideLR_INIT = mongoShared.fgSlideLR;
		this.m_fgSlideUD_INIT = mongoShared.fgSlideUD;
		this.m_bgZoom_INIT = mongoShared.bgZoom;
		this.m_bgSlideLR_INIT = mongoShared.bgSlideLR;
		this.m_bgSlideUD_INIT = mongoShared.bgSlideUD;
		// The controls must hold their values before the label texts are built from them.
		this.setDynamicControls(mongoShared);
		this.setDynamicControlsText();
	}

	/// <summary>
	/// Copies one record into the controls. Assigning TrackBar.Value raises no Scroll event, so
	/// labels are not refreshed here; callers follow with setDynamicControlsText. Check box changes
	/// do raise CheckedChanged and so Changed.
	/// </summary>
	private void setDynamicControls(GZData2 mongoShared)
	{
		this.trackBar_computeBaseGreen.Value = mongoShared.computeBaseGreen;
		// Repeats the setCodecComboBox mapping; both tables, and the one in MongoValues, must
		// change together.
		switch (mongoShared.codec)
		{
		case (uint)QT.Codec.kH264CodecType:
			this.comboBox_codec.SelectedIndex = 0;
			break;
		case (uint)QT.Codec.kDVCNTSCCodecType:
			this.comboBox_codec.SelectedIndex = 1;
			break;
		case (uint)QT.Codec.kMotionJPEGACodecType:
			this.comboBox_codec.SelectedIndex = 2;
			break;
		case (uint)QT.Codec.kMotionJPEGBCodecType:
			this.comboBox_codec.SelectedIndex = 3;
			break;
		case (uint)QT.Codec.kPNGCodecType:
			this.comboBox_codec.SelectedIndex = 4;
			break;
		case (uint)QT.Codec.kRawCodecType:
			this.comboBox_codec.SelectedIndex = 5;
			break;
		}
		switch (mongoShared.codecQuality)
		{
		case (uint)QT.CodecQuality.codecLosslessQuality:
			this.comboBox_codecQuality.SelectedIndex = 0;
			break;
		case (uint)QT.CodecQuality.codecMaxQuality:
			this.comboBox_codecQuality.SelectedIndex = 1;
			break;
		case (uint)QT.CodecQuality.codecHighQuality:
			this.comboBox_codecQuality.SelectedIndex = 2;
			break;
		case (uint)QT.CodecQuality.codecNormalQuality:
			this.comboBox_codecQuality.SelectedIndex = 3;
			break;
		case (uint)QT.CodecQuality.codecLowQuality:
			this.comboBox_codecQuality.SelectedIndex = 4;
			break;
		case (uint)QT.CodecQuality.codecMinQuality:
			this.comboBox_codecQuality.SelectedIndex = 5;
			break;
		}
		this.trackBar_sliderAdjustBaseGreen.Value = mongoShared.adjustBaseGreen;
		this.trackBar_sliderRemoveGreenAreas.Value = mongoShared.removeGreenAreas;
		this.trackBar_sliderRestoredDarkAreas.Value = mongoShared.restoredDarkAreas;
		this.trackBar_sliderExpandFringeAreas.Value = mongoShared.expandFringeAreas;
		this.trackBar_sliderTransparencyAdjustment.Value = mongoShared.transparencyAdjustment;
		this.trackBar_sliderSolidColor.Value = mongoShared.soildColor;
		this.trackBar_fgBrightness.Value = mongoShared.fgBrightness;
		this.trackBar_fgContrast.Value = mongoShared.fgContrast;
		this.trackBar_fgColorBalance.Value = mongoShared.fgColorBalance;
		this.trackBar_bgBrightness.Value = mongoShared.bgBrightness;
		this.trackBar_bgContrast.Value = mongoShared.bgContrast;
		this.trackBar_bgColorBalance.Value = mongoShared.bgColorBalance;
		this.checkBox_useBlueLogic.Checked = mongoShared.bUseBlueLogic;
		this.checkBox_showSelectedAreas.Checked = mongoShared.bShowSelectedAreas;
		this.checkBox_advancedBlending.Checked = mongoShared.bAdvancedBlending;
		this.checkBox_orgImage.Checked = mongoShared.bOrgImage;
		// The uint edge values are cast to int; anything above 100 is outside the track bar range
		// and makes the setter throw.
		this.trackBar_GarbageTop.Value = (int)mongoShared.garbageMatteTop;
		this.trackBar_GarbageBottom.Value = (int)mongoShared.garbageMatteBottom;
		this.trackBar_GarbageLeft.Value = (int)mongoShared.garbageMatteLeft;
		this.trackBar_GarbageRight.Value = (int)mongoShared.garbageMatteRight;
		this.trackBar_zoom_fg.Value = mongoShared.fgZoom;
		this.trackBar_slide_lr_fg.Value = mongoShared.fgSlideLR;
		this.trackBar_slide_ud_fg.Value = mongoShared.fgSlideUD;
		this.trackBar_zoom_bg.Value = mongoShared.bgZoom;
		this.trackBar_slide_lr_bg.Value = mongoShared.bgSlideLR;
		this.trackBar_slide_ud_bg.Value = mongoShared.bgSlideUD;
	}

	/// <summary>
	/// Rebuilds every value label from its track bar's current value, using the same strings the
	/// Scroll handlers write, so the two must be kept in step. Check boxes and combo boxes have no
	/// value label.
	/// </summary>
	private void setDynamicControlsText()
	{
		// With the track bar at 10 this reads "Compute base green every 10 frames."
		this.label_computeBaseGreen.Text = "Compute base green every " + this.trackBar_computeBaseGreen.Value + " frames.";
		this.label_adjustBaseGreen.Text = "Adjust base green " + this.trackBar_sliderAdjustBaseGreen.Value + ":";
		this.label_removeGreenAreas.Text = "Remove green areas " + this.trackBar_sliderRemoveGreenAreas.Value + ":";
		this.label_restoredDarkAreas.Text = "Restored dark areas " + this.trackBar_sliderRestoredDarkAreas.Value + ":";
		this.label_expandFringeAreas.Text = "Tint green right, blue left " + this.trackBar_sliderExpandFringeAreas.Value + ":";
		this.label_transparencyAdjustment.Text = "Transparency adjustment " + this.trackBar_sliderTransparencyAdjustment.Value + ":";
		this.label_solidColor.Text = "Force white or black " + this.trackBar_sliderSolidColor.Value + ":";
		this.label_fgBC.Text = "brightness " + this.trackBar_fgBrightness.Value + ":";
		this.label_fgContrast.Text = "contrast " + this.trackBar_fgContrast.Value + ":";
		this.label_fgColor.Text = "color balance " + this.trackBar_fgColorBalance.Value + ":";
		this.label_bgBC.Text = "brightness " + this.trackBar_bgBrightness.Value + ":";
		this.label_bgContrast.Text = "contrast " + this.trackBar_bgContrast.Value + ":";
		this.label_bgColor.Text = "color balance " + this.trackBar_bgColorBalance.Value + ":";
		this.label_garbageTop.Text = "top " + this.trackBar_GarbageTop.Value + ":";
		this.label_garbageBottom.Text = "bottom " + this.trackBar_GarbageBottom.Value + ":";
		this.label_garbageLeft.Text = "left " + this.trackBar_GarbageLeft.Value + ":";
		this.label_garbageRight.Text = "right " + this.trackBar_GarbageRight.Value + ":";
		this.label_zoom_fg.Text = "zoom " + this.trackBar_zoom_fg.Value + ":";
		this.label_slide_lr_fg.Text = "slide left/right " + this.trackBar_slide_lr_fg.Value + ":";
		this.label_slide_ud_fg.Text = "slide up/down " + this.trackBar_slide_ud_fg.Value + ":";
		this.label_zoom_bg.Text = "zoom " + this.trackBar_zoom_bg.Value + ":";
		this.label_slide_lr_bg.Text = "slide left/right " + this.trackBar_slide_lr_bg.Value + ":";
		this.label_slide_ud_bg.Text = "slide up/down " + this.trackBar_slide_ud_bg.Value + ":";
	}

	/// <summary>
	/// OK closes with DialogResult.OK. Values were already reported through Changed as they moved,
	/// so nothing more is sent here.
	/// </summary>
	private void button_ok_Click(object sender, EventArgs e)
	{
		this.DialogResult = DialogResult.OK;
		this.Close();
	}

	/// <summary>
	/// Raises Changed with empty EventArgs; listeners get no detail about which control moved.
	/// </summary>
	private void notifyChangedEH()
	{
		// Reading the field once into a local means a handler removed on another thread between
		// the null test and the call cannot turn it into a null call.
		EventHandler eventHandler = this.m_changed;
		if (eventHandler != null)
		{
			eventHandler(this, new EventArgs());
		}
	}

	/// <summary>
	/// Track bar Scroll fires on mouse or keyboard moves, not on Value assignments in code, so each
	/// handler refreshes only its own label and then reports the change.
	/// </summary>
	private void trackBar_computeBaseGreen_Scroll(object sender, EventArgs e)
	{
		this.label_computeBaseGreen.Text = "Compute base green every " + this.trackBar_computeBaseGreen.Value + " frames.";
		this.notifyChangedEH();
	}

	private void trackBar_sliderAdjustBaseGreen_Scroll(object sender, EventArgs e)
	{
		this.label_adjustBaseGreen.Text = "Adjust base green " + this.trackBar_sliderAdjustBaseGreen.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_sliderRemoveGreenAreas_Scroll(object sender, EventArgs e)
	{
		this.label_removeGreenAreas.Text = "Remove green areas " + this.trackBar_sliderRemoveGreenAreas.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_sliderRestoredDarkAreas_Scroll(object sender, EventArgs e)
	{
		this.label_restoredDarkAreas.Text = "Restored dark areas " + this.trackBar_sliderRestoredDarkAreas.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_sliderExpandFringeAreas_Scroll(object sender, EventArgs e)
	{
		this.label_expandFringeAreas.Text = "Tint green right, blue left " + this.trackBar_sliderExpandFringeAreas.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_sliderTransparencyAdjustment_Scroll(object sender, EventArgs e)
	{
		this.label_transparencyAdjustment.Text = "Transparency adjustment " + this.trackBar_sliderTransparencyAdjustment.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_sliderSolidColor_Scroll(object sender, EventArgs e)
	{
		this.label_solidColor.Text = "Force white or black " + this.trackBar_sliderSolidColor.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_fgBrightness_Scroll(object sender, EventArgs e)
	{
		this.label_fgBC.Text = "brightness " + this.trackBar_fgBrightness.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_fgContrast_Scroll(object sender, EventArgs e)
	{
		this.label_fgContrast.Text = "contrast " + this.trackBar_fgContrast.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_fgColorBalance_Scroll(object sender, EventArgs e)
	{
		this.label_fgColor.Text = "color balance " + this.trackBar_fgColorBalance.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_bgBrightness_Scroll(object sender, EventArgs e)
	{
		this.label_bgBC.Text = "brightness " + this.trackBar_bgBrightness.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_bgContrast_Scroll(object sender, EventArgs e)
	{
		this.label_bgContrast.Text = "contrast " + this.trackBar_bgContrast.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_bgColorBalance_Scroll(object sender, EventArgs e)
	{
		this.label_bgColor.Text = "color balance " + this.trackBar_bgColorBalance.Value + ":";
		this.notifyChangedEH();
	}

	/// <summary>
	/// Unlike Scroll, CheckedChanged also fires when code sets Checked to a different value, so
	/// Default and Cancel raise Changed through here as well.
	/// </summary>
	private void checkBox_useBlueLogic_CheckedChanged(object sender, EventArgs e)
	{
		this.notifyChangedEH();
	}

	private void checkBox_showSelectedAreas_CheckedChanged(object sender, EventArgs e)
	{
		this.notifyChangedEH();
	}

	private void checkBox_advancedBlending_CheckedChanged(object sender, EventArgs e)
	{
		this.notifyChangedEH();
	}

	private void checkBox_orgImage_CheckedChanged(object sender, EventArgs e)
	{
		this.notifyChangedEH();
	}

	/// <summary>
	/// Loads GZData2_Defaults into the controls. The values must fit the track bar ranges, or the
	/// setter throws partway through and leaves a mix of old and default values.
	/// </summary>
	private void button_default_Click(object sender, EventArgs e)
	{
		GZData2_Defaults defaults = new GZData2_Defaults();
		// These assignments raise no Scroll, so labels are rebuilt by setDynamicControlsText and
		// Changed is raised once at the end.
		this.trackBar_computeBaseGreen.Value = defaults.computeBaseGreen;
		// A default code missing from the tables keeps the previous selection, so MongoValues
		// keeps reporting it.
		this.setCodecComboBox(defaults.codec);
		this.setCodecQualityComboBox(defaults.codecQuality);
		this.trackBar_sliderAdjustBaseGreen.Value = defaults.adjustBaseGreen;
		this.trackBar_sliderRemoveGreenAreas.Value = defaults.removeGreenAreas;
		this.trackBar_sliderRestoredDarkAreas.Value = defaults.restoredDarkAreas;
		this.trackBar_sliderExpandFringeAreas.Value = defaults.expandFringeAreas;
		this.trackBar_sliderTransparencyAdjustment.Value = defaults.transparencyAdjustment;
		this.trackBar_sliderSolidColor.Value = defaults.soildColor;
		this.trackBar_fgBrightness.Value = defaults.fgBrightness;
		this.trackBar_fgContrast.Value = defaults.fgContrast;
		this.trackBar_fgColorBalance.Value = defaults.fgColorBalance;
		this.trackBar_bgBrightness.Value = defaults.bgBrightness;
		this.trackBar_bgContrast.Value = defaults.bgContrast;
		this.trackBar_bgColorBalance.Value = defaults.bgColorBalance;
		// Each check box that actually flips raises Changed right away, before the remaining
		// controls are updated.
		this.checkBox_useBlueLogic.Checked = defaults.bUseBlueLogic;
		this.checkBox_showSelectedAreas.Checked = defaults.bShowSelectedAreas;
		this.checkBox_advancedBlending.Checked = defaults.bAdvancedBlending;
		this.checkBox_orgImage.Checked = defaults.bOrgImage;
		this.trackBar_GarbageTop.Value = (int)defaults.garbageMatteTop;
		this.trackBar_GarbageBottom.Value = (int)defaults.garbageMatteBottom;
		this.trackBar_GarbageLeft.Value = (int)defaults.garbageMatteLeft;
		this.trackBar_GarbageRight.Value = (int)defaults.garbageMatteRight;
		this.trackBar_zoom_fg.Value = defaults.fgZoom;
		this.trackBar_slide_lr_fg.Value = defaults.fgSlideLR;
		this.trackBar_slide_ud_fg.Value = defaults.fgSlideUD;
		this.trackBar_zoom_bg.Value = defaults.bgZoom;
		this.trackBar_slide_lr_bg.Value = defaults.bgSlideLR;
		this.trackBar_slide_ud_bg.Value = defaults.bgSlideUD;
		this.setDynamicControlsText();
		this.notifyChangedEH();
	}

	/// <summary>
	/// Restores every control from the _INIT snapshot, raises Changed so subscribers can read the
	/// restored values through MongoValues, then closes. Labels are not rebuilt because the form
	/// closes.
	/// </summary>
	private void button_cancel_Click(object sender, EventArgs e)
	{
		this.trackBar_computeBaseGreen.Value = this.m_computeBaseGreen_INIT;
		// Cleared first, so an opening code the tables lack is reported again after Default.
		this.comboBox_codec.SelectedIndex = -1;
		// Clearing the selections, and any flip while restoring a check box, raises Changed, so
		// listeners may read a mix of restored and current values before the final notify.
		this.comboBox_codecQuality.SelectedIndex = -1;
		this.setCodecComboBox(this.m_codec_INIT);
		this.setCodecQualityComboBox(this.m_codecQuality_INIT);
		this.trackBar_sliderAdjustBaseGreen.Value = this.m_adjustBaseGreen_INIT;
		this.trackBar_sliderRemoveGreenAreas.Value = this.m_removeGreenAreas_INIT;
		this.trackBar_sliderRestoredDarkAreas.Value = this.m_restoredDarkAreas_INIT;
		this.trackBar_sliderExpandFringeAreas.Value = this.m_expandFringeAreas_INIT;
		this.trackBar_sliderTransparencyAdjustment.Value = this.m_transparencyAdjustment_INIT;
		this.trackBar_sliderSolidColor.Value = this.m_soildColor_INIT;
		this.trackBar_fgBrightness.Value = this.m_fgBrightness_INIT;
		this.trackBar_fgContrast.Value = this.m_fgContrast_INIT;
		this.trackBar_fgColorBalance.Value = this.m_fgColorBalance_INIT;
		this.trackBar_bgBrightness.Value = this.m_bgBrightness_INIT;
		this.trackBar_bgContrast.Value = this.m_bgContrast_INIT;
		this.trackBar_bgColorBalance.Value = this.m_bgColorBalance_INIT;
		this.checkBox_useBlueLogic.Checked = this.m_useBlueLogic_INIT;
		this.checkBox_showSelectedAreas.Checked = this.m_showSelectedAreas_INIT;
		this.checkBox_advancedBlending.Checked = this.m_advancedBlending_INIT;
		this.checkBox_orgImage.Checked = this.m_orgImage_INIT;
		this.trackBar_GarbageTop.Value = (int)this.m_garbageTop_INIT;
		this.trackBar_GarbageBottom.Value = (int)this.m_garbageBottom_INIT;
		this.trackBar_GarbageLeft.Value = (int)this.m_garbageLeft_INIT;
		this.trackBar_GarbageRight.Value = (int)this.m_garbageRight_INIT;
		this.trackBar_zoom_fg.Value = this.m_fgZoom_INIT;
		this.trackBar_slide_lr_fg.Value = this.m_fgSlideLR_INIT;
		this.trackBar_slide_ud_fg.Value = this.m_fgSlideUD_INIT;
		this.trackBar_zoom_bg.Value = this.m_bgZoom_INIT;
		this.trackBar_slide_lr_bg.Value = this.m_bgSlideLR_INIT;
		this.trackBar_slide_ud_bg.Value = this.m_bgSlideUD_INIT;
		this.notifyChangedEH();
		// DialogResult is not set here; if the form was shown with ShowDialog, closing it this way
		// ends with DialogResult.Cancel.
		this.Close();
	}

	private void button_restart_Click(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Builds a new GZData2 from the controls on every read; nothing is cached, so it always
	/// reflects the controls' state at that moment, including unconfirmed moves.
	/// </summary>
	public GZData2 MongoValues
	{
		get
		{
			// Starts from default(GZData2); every field assigned below comes from a control or a
			// snapshot.
			GZData2 result = default(GZData2);
			result.computeBaseGreen = this.trackBar_computeBaseGreen.Value;
			// A selection of -1, from an opening code no table knows, reports that opening code.
			switch (this.comboBox_codec.SelectedIndex)
			{
			case 0:
				// Index 0, H.264, maps back to kH264CodecType, the inverse of setCodecComboBox.
				result.codec = (uint)QT.Codec.kH264CodecType;
				break;
			case 1:
				result.codec = (uint)QT.Codec.kDVCNTSCCodecType;
				break;
			case 2:
				result.codec = (uint)QT.Codec.kMotionJPEGACodecType;
				break;
			case 3:
				result.codec = (uint)QT.Codec.kMotionJPEGBCodecType;
				break;
			case 4:
				result.codec = (uint)QT.Codec.kPNGCodecType;
				break;
			case 5:
				result.codec = (uint)QT.Codec.kRawCodecType;
				break;
			default:
				result.codec = this.m_codec_INIT;
				break;
			}
			// For example index 3 ("Normal") yields codecNormalQuality, and -1 falls back to the
			// opening quality value.
			switch (this.comboBox_codecQuality.SelectedIndex)
			{
			case 0:
				result.codecQuality = (uint)QT.CodecQuality.codecLosslessQuality;
				break;
			case 1:
				result.codecQuality = (uint)QT.CodecQuality.codecMaxQuality;
				break;
			case 2:
				result.codecQuality = (uint)QT.CodecQuality.codecHighQuality;
				break;
			case 3:
				result.codecQuality = (uint)QT.CodecQuality.codecNormalQuality;
				break;
			case 4:
				result.codecQuality = (uint)QT.CodecQuality.codecLowQuality;
				break;
			case 5:
				result.codecQuality = (uint)QT.CodecQuality.codecMinQuality;
				break;
			default:
				result.codecQuality = this.m_codecQuality_INIT;
				break;
			}
			result.adjustBaseGreen = this.trackBar_sliderAdjustBaseGreen.Value;
			result.removeGreenAreas = this.trackBar_sliderRemoveGreenAreas.Value;
			result.restoredDarkAreas = this.trackBar_sliderRestoredDarkAreas.Value;
			result.expandFringeAreas = this.trackBar_sliderExpandFringeAreas.Value;
			result.transparencyAdjustment = this.trackBar_sliderTransparencyAdjustment.Value;
			result.soildColor = this.trackBar_sliderSolidColor.Value;
			result.fgBrightness = this.trackBar_fgBrightness.Value;
			result.fgContrast = this.trackBar_fgContrast.Value;
			result.fgColorBalance = this.trackBar_fgColorBalance.Value;
			result.bgBrightness = this.trackBar_bgBrightness.Value;
			result.bgContrast = this.trackBar_bgContrast.Value;
			result.bgColorBalance = this.trackBar_bgColorBalance.Value;
			result.bUseBlueLogic = this.checkBox_useBlueLogic.Checked;
			result.bShowSelectedAreas = this.checkBox_showSelectedAreas.Checked;
			result.bAdvancedBlending = this.checkBox_advancedBlending.Checked;
			result.bOrgImage = this.checkBox_orgImage.Checked;
			// The edge track bars run 0 to 100, so the casts to uint never see a negative number.
			result.garbageMatteTop = (uint)this.trackBar_GarbageTop.Value;
			result.garbageMatteBottom = (uint)this.trackBar_GarbageBottom.Value;
			result.garbageMatteLeft = (uint)this.trackBar_GarbageLeft.Value;
			result.garbageMatteRight = (uint)this.trackBar_GarbageRight.Value;
			// Zoom and slide values range from -100 to 100 and are passed through unchanged, with
			// 0 at the centre of each track bar.
			result.fgZoom = this.trackBar_zoom_fg.Value;
			result.fgSlideLR = this.trackBar_slide_lr_fg.Value;
			result.fgSlideUD = this.trackBar_slide_ud_fg.Value;
			result.bgZoom = this.trackBar_zoom_bg.Value;
			result.bgSlideLR = this.trackBar_slide_lr_bg.Value;
			result.bgSlideUD = this.trackBar_slide_ud_bg.Value;
			return result;
		}
	}

	private void Settings_Load(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Both combo boxes are hidden, so this and the quality handler run only on selections made by
	/// code.
	/// </summary>
	private void comboBox_codec_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.notifyChangedEH();
	}

	private void comboBox_codecQuality_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.notifyChangedEH();
	}

	/// <summary>
	/// The four edge handlers each refresh one label, such as "top 25:" at value 25, and report the
	/// change.
	/// </summary>
	private void trackBar_GarbageTop_Scroll(object sender, EventArgs e)
	{
		this.label_garbageTop.Text = "top " + this.trackBar_GarbageTop.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_GarbageBottom_Scroll(object sender, EventArgs e)
	{
		this.label_garbageBottom.Text = "bottom " + this.trackBar_GarbageBottom.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_GarbageLeft_Scroll(object sender, EventArgs e)
	{
		this.label_garbageLeft.Text = "left " + this.trackBar_GarbageLeft.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_GarbageRight_Scroll(object sender, EventArgs e)
	{
		this.label_garbageRight.Text = "right " + this.trackBar_GarbageRight.Value + ":";
		this.notifyChangedEH();
	}

	/// <summary>
	/// The placement handlers show signed values; moving the slider fully left shows "zoom -100:".
	/// </summary>
	private void trackBar_zoom_fg_Scroll(object sender, EventArgs e)
	{
		this.label_zoom_fg.Text = "zoom " + this.trackBar_zoom_fg.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_slide_lr_fg_Scroll(object sender, EventArgs e)
	{
		this.label_slide_lr_fg.Text = "slide left/right " + this.trackBar_slide_lr_fg.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_slide_ud_fg_Scroll(object sender, EventArgs e)
	{
		this.label_slide_ud_fg.Text = "slide up/down " + this.trackBar_slide_ud_fg.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_zoom_bg_Scroll(object sender, EventArgs e)
	{
		this.label_zoom_bg.Text = "zoom " + this.trackBar_zoom_bg.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_slide_lr_bg_Scroll(object sender, EventArgs e)
	{
		this.label_slide_lr_bg.Text = "slide left/right " + this.trackBar_slide_lr_bg.Value + ":";
		this.notifyChangedEH();
	}

	private void trackBar_slide_ud_bg_Scroll(object sender, EventArgs e)
	{
		this.label_slide_ud_bg.Text = "slide up/down " + this.trackBar_slide_ud_bg.Value + ":";
		this.notifyChangedEH();
	}
    }
}
