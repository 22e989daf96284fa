/*
 * Drives the Settings dialog by the names of its controls. Open builds the dialog from a record,
 * subscribes a callback to Changed and shows it. Each test then moves sliders, toggles check boxes
 * or clicks buttons, and checks MongoValues, the label texts and how many times Changed fired.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using GZ_UI;
using Xunit;
using static GZ_UI.GZ_Toolbox;

/// <summary>
/// Drives the Settings dialog the way the host program joins it: built from a record, read back
/// through MongoValues and Changed, moved by a user's slider, check box and button actions.
/// </summary>
public class SettingsTests
{
    /// <summary>
    /// Most values differ from one another, slides include negatives and one flag is false, so a
    /// dropped or swapped field breaks the equality checks.
    /// </summary>
    private static GZData2 Record()
    {
        return new GZData2
        {
            computeBaseGreen = 20, codec = 1886283552u, codecQuality = 768u,
            adjustBaseGreen = 42, removeGreenAreas = 50, restoredDarkAreas = 30, expandFringeAreas = 90,
            transparencyAdjustment = 110, soildColor = 120,
            fgBrightness = 80, fgContrast = 90, fgColorBalance = 150,
            bgBrightness = 70, bgContrast = 60, bgColorBalance = 50,
            bUseBlueLogic = true, bShowSelectedAreas = true, bAdvancedBlending = false, bOrgImage = true,
            garbageMatteTop = 5, garbageMatteBottom = 6, garbageMatteLeft = 7, garbageMatteRight = 8,
            fgZoom = 10, fgSlideLR = -20, fgSlideUD = 30, bgZoom = -10, bgSlideLR = 20, bgSlideUD = -30,
        };
    }

    private static T Find<T>(Form form, string name) where T : Control
    {
        // This searches every nested control. It throws when no control has the name (index 0 of
        // an empty array) or when the control is of another type.
        return (T)form.Controls.Find(name, true)[0];
    }

    /// <summary>Sets the slider's Value and raises Scroll, as a user's move does.</summary>
    private static void Move(Form form, string name, int value)
    {
        TrackBar trackBar = Find<TrackBar>(form, name);
        trackBar.Value = value;
        // Setting Value does not raise Scroll. The protected OnScroll is therefore found with
        // NonPublic and Instance flags and invoked on this slider.
        typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(trackBar, new object[] { EventArgs.Empty });
    }

    private static Settings Open(GZData2 record, Action onChanged)
    {
        // Settings gets a reference to Open's own copy of the record, so nothing the dialog writes
        // to it reaches the caller's variable.
        Settings settings = new Settings(ref record);
        // The handler is added before Show, so any Changed raised while the dialog is shown is
        // counted.
        settings.Changed += (sender, e) => onChanged();
        settings.Show();
        return settings;
    }

    [Fact]
    public void OpenShowsTheRecordItWasGiven()
    {
        GZData2 record = Record();
        using (Settings settings = Open(record, () => { }))
        {
            Assert.Equal(42, Find<TrackBar>(settings, "trackBar_sliderAdjustBaseGreen").Value);
            Assert.Equal(-20, Find<TrackBar>(settings, "trackBar_slide_lr_fg").Value);
            Assert.True(Find<CheckBox>(settings, "checkBox_useBlueLogic").Checked);
            Assert.False(Find<CheckBox>(settings, "checkBox_advancedBlending").Checked);
            Assert.Equal("Adjust base green 42:", Find<Label>(settings, "label_adjustBaseGreen").Text);
            Assert.Equal("Compute base green every 20 frames.", Find<Label>(settings, "label_computeBaseGreen").Text);
            Assert.Equal("right 8:", Find<Label>(settings, "label_garbageRight").Text);
            // Equality on the struct compares every field, so merely opening the dialog must leave
            // all values unchanged.
            Assert.Equal(record, settings.MongoValues);
        }
    }

    [Fact]
    public void SliderMoveAndCheckBoxToggleAreReportedLive()
    {
        int changes = 0;
        using (Settings settings = Open(Record(), () => changes++))
        {
            // A single scroll to 123 must update the label, give exactly one report and write
            // fgContrast.
            Move(settings, "trackBar_fgContrast", 123);
            Assert.Equal("contrast 123:", Find<Label>(settings, "label_fgContrast").Text);
            Assert.Equal(1, changes);
            Assert.Equal(123, settings.MongoValues.fgContrast);

            // Setting Checked in code, with no click, must still raise a report.
            Find<CheckBox>(settings, "checkBox_orgImage").Checked = false;
            Assert.Equal(2, changes);
            Assert.False(settings.MongoValues.bOrgImage);
        }
    }

    [Fact]
    public void DefaultSettingsLoadsEveryDefault()
    {
        int changes = 0;
        using (Settings settings = Open(Record(), () => changes++))
        {
            Find<Button>(settings, "button_default").PerformClick();
            GZData2_Defaults defaults = new GZData2_Defaults();
            object values = settings.MongoValues;
            // Each defaults field is matched by name to the GZData2 field; a name that GZData2
            // lacks makes GetField return null and the test throw.
            foreach (FieldInfo field in typeof(GZData2_Defaults).GetFields())
            {
                Assert.Equal(field.GetValue(defaults), typeof(GZData2).GetField(field.Name).GetValue(values));
            }
            Assert.Equal("Adjust base green 100:", Find<Label>(settings, "label_adjustBaseGreen").Text);
            Assert.Equal("zoom 100:", Find<Label>(settings, "label_zoom_fg").Text);
            // At least one report is required; the exact count is left open.
            Assert.True(changes > 0);
        }
    }

    [Fact]
    public void CancelRestoresTheOpeningRecordAndCloses()
    {
        GZData2 record = Record();
        int changes = 0;
        Settings settings = Open(record, () => changes++);
        Move(settings, "trackBar_GarbageTop", 50);
        Move(settings, "trackBar_computeBaseGreen", 99);
        Find<CheckBox>(settings, "checkBox_useBlueLogic").Checked = false;
        settings.setCodecQualityComboBox(0u);
        // The counter is reset and a second handler is added only after the edits, so both see
        // only what Cancel raises.
        changes = 0;
        GZData2 reported = default(GZData2);
        settings.Changed += (sender, e) => reported = settings.MongoValues;

        Find<Button>(settings, "button_cancel").PerformClick();

        // Each Changed overwrites reported, so this requires the last value that Cancel reports to
        // be the opening record, and MongoValues to match it as well.
        Assert.True(changes > 0);
        Assert.Equal(record, reported);
        Assert.Equal(record, settings.MongoValues);
        Assert.False(settings.Visible);
    }

    [Fact]
    public void OkClosesAndKeepsTheChanges()
    {
        Settings settings = Open(Record(), () => { });
        Move(settings, "trackBar_sliderSolidColor", 7);
        // OK must hide the dialog with DialogResult.OK and keep the slider's 7 in soildColor.
        Find<Button>(settings, "button_ok").PerformClick();
        Assert.False(settings.Visible);
        Assert.Equal(DialogResult.OK, settings.DialogResult);
        Assert.Equal(7, settings.MongoValues.soildColor);
    }

    [Fact]
    public void CodesMapToTheirEntriesAndBack()
    {
        using (Settings settings = Open(Record(), () => { }))
        {
            ComboBox codec = Find<ComboBox>(settings, "comboBox_codec");
            // Entry index i belongs to codecs[i]. Each setter call must select that entry and
            // write the code back into MongoValues.
            uint[] codecs = { 1635148593u, 1685480224u, 1835692129u, 1835692130u, 1886283552u, 1918990112u };
            for (int index = 0; index < codecs.Length; index++)
            {
                settings.setCodecComboBox(codecs[index]);
                Assert.Equal(index, codec.SelectedIndex);
                Assert.Equal(codecs[index], settings.MongoValues.codec);
            }
            ComboBox quality = Find<ComboBox>(settings, "comboBox_codecQuality");
            uint[] qualities = { 1024u, 1023u, 768u, 512u, 256u, 0u };
            for (int index = 0; index < qualities.Length; index++)
            {
                settings.setCodecQualityComboBox(qualities[index]);
                Assert.Equal(index, quality.SelectedIndex);
                Assert.Equal(qualities[index], settings.MongoValues.codecQuality);
            }

            // Neither 12345 nor 300 is in its list, and both must leave index 5, the last entry,
            // selected.
            settings.setCodecComboBox(12345u);
            settings.setCodecQualityComboBox(300u);
            Assert.Equal(5, codec.SelectedIndex);
            Assert.Equal(5, quality.SelectedIndex);
        }
    }

    [Fact]
    public void CodesTheListsLackAreKeptThroughMovesAndCancelAfterDefault()
    {
        GZData2 record = Record();
        // Neither code is in its list. The test requires both to survive a slider move, and Cancel
        // after Default to restore them along with every other field.
        record.codec = 1919706400u;
        record.codecQuality = 640u;
        Settings settings = Open(record, () => { });
        Move(settings, "trackBar_fgBrightness", 90);
        Assert.Equal(1919706400u, settings.MongoValues.codec);
        Assert.Equal(640u, settings.MongoValues.codecQuality);

        Find<Button>(settings, "button_default").PerformClick();
        Find<Button>(settings, "button_cancel").PerformClick();
        Assert.Equal(record, settings.MongoValues);
    }
}
