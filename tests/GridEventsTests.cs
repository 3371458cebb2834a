/*
 * Checks that each of the six grid events, fired by DispId, reaches only its own handler with the
 * arguments passed to Fire. It also checks that removing one handler leaves the others working.
 */
using System.Collections.Generic;
using Stubs;
using ValsaVel;
using Xunit;

public class GridEventsTests
{
    [Fact]
    public void EachGridEventReachesOnlyItsOwnHandlerAndRemovingOneLeavesTheOthers()
    {
        var grid = new StandInControl(typeof(_DPelnelinOCXGridEvents));
        _DPelnelinOCXGridEvents_Event events = grid.Events<_DPelnelinOCXGridEvents_Event>();
        var seen = new List<string>();
        _DPelnelinOCXGridEvents_OnLButtonDblClkEventHandler dblClk = (nRow, nCol) => seen.Add($"OnLButtonDblClk {nRow} {nCol}");
        events.OnLButtonDblClk += dblClk;
        events.OnGridCellEdited += (nRow, nCol) => seen.Add($"OnGridCellEdited {nRow} {nCol}");
        events.OnFillComboItems += nCol => seen.Add($"OnFillComboItems {nCol}");
        events.OnFillListItems += nCol => seen.Add($"OnFillListItems {nCol}");
        events.OnCheckBoxClicked += (nRow, nCol, nCheck) => seen.Add($"OnCheckBoxClicked {nRow} {nCol} {nCheck}");
        events.OnLButtonClick += (nRow, nCol) => seen.Add($"OnLButtonClick {nRow} {nCol}");

        // DispIds 1 to 6 map to OnLButtonDblClk, OnGridCellEdited, OnFillComboItems,
        // OnFillListItems, OnCheckBoxClicked and OnLButtonClick, and the trailing numbers become
        // their parameters.
        grid.Fire(typeof(_DPelnelinOCXGridEvents), 1, 1, 2);
        grid.Fire(typeof(_DPelnelinOCXGridEvents), 2, 3, 4);
        grid.Fire(typeof(_DPelnelinOCXGridEvents), 3, 5);
        grid.Fire(typeof(_DPelnelinOCXGridEvents), 4, 6);
        // nCheck is passed as short because Fire invokes the member through reflection, and the
        // boxed argument has to fit that parameter's type.
        grid.Fire(typeof(_DPelnelinOCXGridEvents), 5, 7, 8, (short)1);
        grid.Fire(typeof(_DPelnelinOCXGridEvents), 6, 9, 10);
        Assert.Equal(new[] { "OnLButtonDblClk 1 2", "OnGridCellEdited 3 4", "OnFillComboItems 5", "OnFillListItems 6", "OnCheckBoxClicked 7 8 1", "OnLButtonClick 9 10" }, seen);

        seen.Clear();
        // Only the OnLButtonDblClk sink is unadvised, so DispId 1 now records nothing, while
        // DispIds 2 and 6 still reach their handlers.
        events.OnLButtonDblClk -= dblClk;
        grid.Fire(typeof(_DPelnelinOCXGridEvents), 1, 1, 2);
        grid.Fire(typeof(_DPelnelinOCXGridEvents), 2, 3, 4);
        grid.Fire(typeof(_DPelnelinOCXGridEvents), 6, 9, 10);
        Assert.Equal(new[] { "OnGridCellEdited 3 4", "OnLButtonClick 9 10" }, seen);
    }
}
