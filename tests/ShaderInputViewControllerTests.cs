/*
 * Checks how the blackboard controllers react to store actions by reading Handle's report of
 * views, dirty scopes and the propagation set. xUnit creates a new instance, and so a new board,
 * for each test.
 */
using System;
using UnityEditor.Graphing;
using UnityEditor.ShaderGraph.Drawing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ShaderInputViewControllerTests
{
    readonly Blackboard board = new();

    public ShaderInputViewControllerTests()
    {
        // The inputs are renamed without their views knowing, so a view shows the new name only
        // once its controller refreshes it.
        board.color.displayName = "Tint";
        board.mode.displayName = "Variant";
    }

    [Fact]
    public void UndoRefreshesEveryEntry()
    {
        board.store.Dispatch(new ModifyPropertyAction { fromUndoRedo = true });
        // Both views reread their names and the three bound nodes are dirtied at Graph, while the
        // unbound node stays clean. One propagation entry is recorded, and its node is null.
        Assert.Equal("Tint Variant | Graph Graph Graph - | (, Graph)", board.Handle());
    }

    [Fact]
    public void GraphDataActionRefreshesOnlyTheInputItNames()
    {
        board.store.Dispatch(new GraphDataAction { affectedObjectGuid = board.graph.nodes[0].guid });
        // Neither a node's guid nor an unknown guid refreshes anything.
        board.store.Dispatch(new GraphDataAction { affectedObjectGuid = Guid.NewGuid() });
        Assert.Equal("Color Mode | - - - - | ", board.Handle());
        board.store.Dispatch(new GraphDataAction { affectedObjectGuid = board.color.guid });
        Assert.Equal("Tint Mode | Graph Graph - - | (, Graph)", board.Handle());
    }

    [Fact]
    public void DirtyNodesDirtiesTheBoundNodesAndKeepsTheWidestScope()
    {
        // Without an argument the scope is Node, and no change is queued for propagation.
        board.entries[0].DirtyNodes();
        Assert.Equal("Color Mode | Node Node - - | ", board.Handle());
        board.entries[0].DirtyNodes(ModificationScope.Graph);
        board.entries[0].DirtyNodes();
        Assert.Equal("Color Mode | Graph Graph - - | ", board.Handle());
    }

    [Fact]
    public void EditGoesThroughTheStoreToTheControllers()
    {
        board.views[0].Rename("Hue");
        Assert.Equal("Hue Mode | Graph Graph - - | (, Graph)", board.Handle());
    }

    [Fact]
    public void DisposedControllerNoLongerHearsActions()
    {
        board.entries[1].Dispose();
        board.store.Dispatch(new ModifyPropertyAction { fromUndoRedo = true });
        // Mode's view keeps its old name and the dropdown node stays clean.
        Assert.Equal("Tint Mode | Graph Graph - - | (, Graph)", board.Handle());
    }
}
