/*
 * Checks that each _Event interface, obtained from StandInControl.Events, routes calls fired by
 * DispId to the managed handlers added with +=. It also checks that -= and Dispose unadvise sinks.
 * Each test builds a control that exposes one or more source interfaces, adds handlers, fires
 * members by number, and compares the handler calls recorded in seen. Fire's return value counts
 * the sinks it reached, which shows how many remain advised after removals and disposal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Stubs;
using ValsaVel;
using Xunit;

public class EventProviderTests
{
    /// <summary>
    /// Each xUnit test runs on a new instance, so this list starts empty in every test.
    /// </summary>
    private readonly List<string> seen = new List<string>();

    [Fact]
    public void ProfileEventsReachTheirHandlersThroughOneConnectionPoint()
    {
        var profile = new StandInControl(typeof(_DPelnelinProfileControlEvents));
        _DPelnelinProfileControlEvents_Event events = profile.Events<_DPelnelinProfileControlEvents_Event>();
        _DPelnelinProfileControlEvents_ProfileChangedEventHandler changed = () => seen.Add("ProfileChanged");
        events.ProfileChanged += changed;
        events.CheckPressed += () => seen.Add("CheckPressed");
        events.DropDown += (bShow, x, y) => seen.Add($"DropDown {bShow} {x} {y}");

        // Three handlers give three sinks on the same connection point. Fire calls DispId 20 on
        // all three and returns 3, but only the sink holding a ProfileChanged delegate records
        // anything.
        Assert.Equal(3, profile.Fire(typeof(_DPelnelinProfileControlEvents), 20));
        profile.Fire(typeof(_DPelnelinProfileControlEvents), 21);
        // The arguments 1, 30 and 40 arrive as bShow, x and y, which gives "DropDown 1 30 40".
        profile.Fire(typeof(_DPelnelinProfileControlEvents), 22, 1, 30, 40);
        Assert.Equal(new[] { "ProfileChanged", "CheckPressed", "DropDown 1 30 40" }, seen);

        seen.Clear();
        events.ProfileChanged -= changed;
        // After removing changed, two sinks remain, so Fire returns 2, and DispId 20 now reaches
        // no handler.
        Assert.Equal(2, profile.Fire(typeof(_DPelnelinProfileControlEvents), 20));
        profile.Fire(typeof(_DPelnelinProfileControlEvents), 21);
        profile.Fire(typeof(_DPelnelinProfileControlEvents), 22, 0, 5, 6);
        Assert.Equal(new[] { "CheckPressed", "DropDown 0 5 6" }, seen);
    }

    [Fact]
    public void WeldMaterialAndModelRoleSelChangeCarryTheName()
    {
        var weld = new StandInControl(typeof(_DPelnelinWeldControlEvents));
        var material = new StandInControl(typeof(_DPelnelinMaterialControlEvents));
        var modelRole = new StandInControl(typeof(_DPelnelinModelRoleControlEvents));
        // Each control gets its own provider and connection point, so one SelChange handler never
        // sees another control's name.
        weld.Events<_DPelnelinWeldControlEvents_Event>().SelChange += name => seen.Add("weld " + name);
        material.Events<_DPelnelinMaterialControlEvents_Event>().SelChange += name => seen.Add("material " + name);
        modelRole.Events<_DPelnelinModelRoleControlEvents_Event>().SelChange += name => seen.Add("model role " + name);

        weld.Fire(typeof(_DPelnelinWeldControlEvents), 1, "fillet");
        material.Fire(typeof(_DPelnelinMaterialControlEvents), 1, "S355");
        modelRole.Fire(typeof(_DPelnelinModelRoleControlEvents), 1, "column");

        Assert.Equal(new[] { "weld fillet", "material S355", "model role column" }, seen);
    }

    [Fact]
    public void GratingChangeAndDropDownReachTheirHandlers()
    {
        var grating = new StandInControl(typeof(_DPelnelinGratingControlEvents));
        _DPelnelinGratingControlEvents_Event events = grating.Events<_DPelnelinGratingControlEvents_Event>();
        events.GratingChange += () => seen.Add("GratingChange");
        events.DropDown += (bShow, x, y) => seen.Add($"DropDown {bShow} {x} {y}");

        // On this source, DispId 1 is GratingChange and DispId 2 is DropDown, whose arguments 1, 7
        // and 8 become bShow, x and y.
        grating.Fire(typeof(_DPelnelinGratingControlEvents), 1);
        grating.Fire(typeof(_DPelnelinGratingControlEvents), 2, 1, 7, 8);

        Assert.Equal(new[] { "GratingChange", "DropDown 1 7 8" }, seen);
    }

    [Fact]
    public void EachBoltStandardsEventReachesOnlyItsOwnHandler()
    {
        var bolts = new StandInControl(typeof(_DBoltStandardsEvents));
        _DBoltStandardsEvents_Event events = bolts.Events<_DBoltStandardsEvents_Event>();
        events.BoltStandardChanged += () => seen.Add("BoltStandardChanged");
        events.BoltMaterialChanged += () => seen.Add("BoltMaterialChanged");
        events.BoltSetChanged += () => seen.Add("BoltSetChanged");
        events.BoltDiameterChanged += () => seen.Add("BoltDiameterChanged");
        events.BoltChanged += () => seen.Add("BoltChanged");
        events.AnchorLengthChanged += () => seen.Add("AnchorLengthChanged");

        // DispIds 1 to 6 map, in order, to the six events added above, so the recorded list
        // follows the same order.
        for (int dispId = 1; dispId <= 6; dispId++)
        {
            bolts.Fire(typeof(_DBoltStandardsEvents), dispId);
        }

        Assert.Equal(new[] { "BoltStandardChanged", "BoltMaterialChanged", "BoltSetChanged", "BoltDiameterChanged", "BoltChanged", "AnchorLengthChanged" }, seen);
    }

    [Fact]
    public void LabelDesignerUnitCheckBoxAndComboTableEventsReachTheirHandlers()
    {
        var labelDesigner = new StandInControl(typeof(_DLabelDesignerEvents));
        var unit = new StandInControl(typeof(_DPelnelinUnitControlEvents));
        var checkBox = new StandInControl(typeof(_DPelnelinCheckBoxControlEvents));
        var comboTable = new StandInControl(typeof(_DPelnelinComboTableControlEvents));
        labelDesigner.Events<_DLabelDesignerEvents_Event>().OnTextChanged += () => seen.Add("OnTextChanged");
        unit.Events<_DPelnelinUnitControlEvents_Event>().ValueChanged += () => seen.Add("ValueChanged");
        checkBox.Events<_DPelnelinCheckBoxControlEvents_Event>().Click += () => seen.Add("Click");
        comboTable.Events<_DPelnelinComboTableControlEvents_Event>().SelChange += () => seen.Add("SelChange");

        labelDesigner.Fire(typeof(_DLabelDesignerEvents), 1);
        unit.Fire(typeof(_DPelnelinUnitControlEvents), 1);
        // Fire selects the member whose DispId attribute equals the number given, so Click is
        // reached through -600.
        checkBox.Fire(typeof(_DPelnelinCheckBoxControlEvents), -600);
        // The combo table's SelChange carries DispId 7, not 1.
        comboTable.Fire(typeof(_DPelnelinComboTableControlEvents), 7);

        Assert.Equal(new[] { "OnTextChanged", "ValueChanged", "Click", "SelChange" }, seen);
    }

    [Fact]
    public void DisposeUnadvisesEverySink()
    {
        var weld = new StandInControl(typeof(_DPelnelinWeldControlEvents));
        var bolts = new StandInControl(typeof(_DBoltStandardsEvents));
        var unit = new StandInControl(typeof(_DPelnelinUnitControlEvents));
        _DPelnelinWeldControlEvents_Event weldEvents = weld.Events<_DPelnelinWeldControlEvents_Event>();
        _DBoltStandardsEvents_Event boltEvents = bolts.Events<_DBoltStandardsEvents_Event>();
        _DPelnelinUnitControlEvents_Event unitEvents = unit.Events<_DPelnelinUnitControlEvents_Event>();
        weldEvents.SelChange += name => seen.Add("weld " + name);
        boltEvents.BoltChanged += () => seen.Add("BoltChanged");
        boltEvents.AnchorLengthChanged += () => seen.Add("AnchorLengthChanged");
        unitEvents.ValueChanged += () => seen.Add("ValueChanged");

        ((IDisposable)weldEvents).Dispose();
        ((IDisposable)boltEvents).Dispose();
        ((IDisposable)unitEvents).Dispose();

        // Zero sinks reached means nothing was left advised, and the empty list confirms that no
        // handler ran.
        Assert.Equal(0, weld.Fire(typeof(_DPelnelinWeldControlEvents), 1, "fillet"));
        Assert.Equal(0, bolts.Fire(typeof(_DBoltStandardsEvents), 5));
        Assert.Equal(0, unit.Fire(typeof(_DPelnelinUnitControlEvents), 1));
        Assert.Empty(seen);

        // No handler is added to these providers, so their connection points are never fetched,
        // and Dispose must finish without anything to unadvise.
        var quiet = new StandInControl(typeof(_DPelnelinBitmapControlEvents), typeof(_DPelnelinStaticPromptEvents), typeof(_DLabelDesignerShapeEvents));
        ((IDisposable)quiet.Events<_DPelnelinBitmapControlEvents_Event>()).Dispose();
        ((IDisposable)quiet.Events<_DPelnelinStaticPromptEvents_Event>()).Dispose();
        ((IDisposable)quiet.Events<_DLabelDesignerShapeEvents_Event>()).Dispose();
    }

    [Fact]
    public void SameHandlerAddedTwiceNeedsTwoRemovalsAndUnknownHandlersChangeNothing()
    {
        var bolts = new StandInControl(typeof(_DBoltStandardsEvents));
        _DBoltStandardsEvents_Event events = bolts.Events<_DBoltStandardsEvents_Event>();
        _DBoltStandardsEvents_BoltChangedEventHandler handler = () => seen.Add("handler");
        _DBoltStandardsEvents_BoltChangedEventHandler neverAdded = () => seen.Add("never added");

        // Removing before any add meets the null sink list and returns without error.
        events.BoltChanged -= neverAdded;
        events.BoltChanged += handler;
        events.BoltChanged += handler;
        events.AnchorLengthChanged += () => seen.Add("AnchorLengthChanged");
        // neverAdded matches no sink, so nothing is unadvised.
        events.BoltChanged -= neverAdded;
        // Two sinks for handler and one for AnchorLengthChanged make 3. DispId 5 is BoltChanged,
        // so handler runs twice and the third sink ignores the call.
        Assert.Equal(3, bolts.Fire(typeof(_DBoltStandardsEvents), 5));
        Assert.Equal(new[] { "handler", "handler" }, seen);

        seen.Clear();
        // Each removal unadvises only the first matching sink, so one copy of handler is still
        // advised.
        events.BoltChanged -= handler;
        bolts.Fire(typeof(_DBoltStandardsEvents), 5);
        Assert.Equal(new[] { "handler" }, seen);

        seen.Clear();
        events.BoltChanged -= handler;
        // The AnchorLengthChanged sink is still advised, so Fire returns 1, yet no BoltChanged
        // handler is left.
        Assert.Equal(1, bolts.Fire(typeof(_DBoltStandardsEvents), 5));
        Assert.Empty(seen);
    }

    [Fact]
    public void AddingToAControlWithoutTheSourceThrowsAndConnectsNothing()
    {
        var grid = new StandInControl(typeof(_DPelnelinOCXGridEvents));
        // The grid only exposes _DPelnelinOCXGridEvents, yet a profile provider is still created;
        // the lookup happens later, in Init.
        _DPelnelinProfileControlEvents_Event events = grid.Events<_DPelnelinProfileControlEvents_Event>();
        _DPelnelinProfileControlEvents_ProfileChangedEventHandler handler = () => seen.Add("ProfileChanged");

        COMException first = Assert.Throws<COMException>(() => events.ProfileChanged += handler);
        // The first add fails inside Init with the no-connection HRESULT that FindConnectionPoint
        // reports.
        Assert.Equal(unchecked((int)0x80040200), first.HResult);
        // The connection point is still null, so the second add retries Init and fails the same
        // way.
        Assert.Throws<COMException>(() => events.ProfileChanged += handler);
        // The sink list was never created, so the removal returns quietly.
        events.ProfileChanged -= handler;
        Assert.Equal(0, grid.Fire(typeof(_DPelnelinOCXGridEvents), 1, 1, 1));
    }

    [Fact]
    public void AnEventWithoutAHandlerReachesNoHandler()
    {
        var grid = new StandInControl(typeof(_DPelnelinOCXGridEvents));
        grid.Events<_DPelnelinOCXGridEvents_Event>().OnLButtonClick += (nRow, nCol) => seen.Add("OnLButtonClick");

        // DispId 5 is OnCheckBoxClicked, which reaches the single OnLButtonClick sink, but that
        // sink has no delegate for this member, so seen stays empty.
        Assert.Equal(1, grid.Fire(typeof(_DPelnelinOCXGridEvents), 5, 1, 2, (short)1));
        Assert.Empty(seen);
    }
}
