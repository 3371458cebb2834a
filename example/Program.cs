// Connects a handler to each of the grid's six events through its _Event interface, then lets
// the stand-in control fire the named event by its DispId with the numbers given:
//   dotnet run --project example -- OnGridCellEdited 2 5
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Stubs;
using ValsaVel;

if (args.Length == 0 || typeof(_DPelnelinOCXGridEvents).GetMethod(args[0]) is not MethodInfo member)
{
    Console.Error.WriteLine("Name one of the grid's events: " + string.Join(", ", typeof(_DPelnelinOCXGridEvents).GetMethods().Select(m => m.Name)));
    return 1;
}

var grid = new StandInControl(typeof(_DPelnelinOCXGridEvents));
_DPelnelinOCXGridEvents_Event events = grid.Events<_DPelnelinOCXGridEvents_Event>();
events.OnLButtonDblClk += (nRow, nCol) => Print("OnLButtonDblClk", nRow, nCol);
events.OnGridCellEdited += (nRow, nCol) => Print("OnGridCellEdited", nRow, nCol);
events.OnFillComboItems += nCol => Print("OnFillComboItems", nCol);
events.OnFillListItems += nCol => Print("OnFillListItems", nCol);
events.OnCheckBoxClicked += (nRow, nCol, nCheck) => Print("OnCheckBoxClicked", nRow, nCol, nCheck);
events.OnLButtonClick += (nRow, nCol) => Print("OnLButtonClick", nRow, nCol);

object[] values = member.GetParameters().Select((p, i) => Convert.ChangeType(long.Parse(args[i + 1]), p.ParameterType)).ToArray();
grid.Fire(typeof(_DPelnelinOCXGridEvents), member.GetCustomAttribute<DispIdAttribute>().Value, values);
return 0;

static void Print(string name, params object[] values) => Console.WriteLine(name + " " + string.Join(" ", values));
