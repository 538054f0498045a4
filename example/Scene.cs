// What a graph or a scene holds, for the example and the tests.
using System;
using System.Linq;
using UnityEditor.ShaderGraph;
using UnityEditor.ShaderGraph.Drawing;
using UnityEditor.ShaderGraph.Internal;
using UnityEngine;

static class Scene
{
    // Sets a script's fields as the scene does, then starts it.
    public static T Make<T>(Action<T> set) where T : MonoBehaviour, new() { var script = new T(); set(script); script.SendMessage("Start"); return script; }

    // A 2x2 slide puzzle: blocks 0, 1 and 2 at slots 1, 3 and 2, the empty block 3 at slot 0.
    public static SlideBlock[] SlidePuzzle()
    {
        var blocks = new[] { 1, 3, 2, 0 }.Select((pos, i) => Make<SlideBlock>(b => { b.correctPos = i; b.currentPos = pos; b.isEmpty = i == 3; })).ToArray();
        Make<SlidePuzzleManager>(m => { m.blocks = blocks; m.width = 2; });
        return blocks;
    }

    public static Lights[] LightPuzzle(int width)
    {
        var lights = Enumerable.Range(0, width * width).Select(_ => Make<Lights>(l => { })).ToArray();
        Make<LightPuzzleManager>(m => { m.lights = lights; m.width = width; });
        return lights;
    }
}

// Nodes: property and keyword on Color, dropdown on Mode, one unbound; an entry for each input.
class Blackboard
{
    public GraphData graph = new();
    public ShaderInput color = new() { displayName = "Color" }, mode = new() { displayName = "Mode" };
    public GraphDataStore store;
    public BlackboardFieldView[] views = new BlackboardFieldView[2];
    public ShaderInputViewController[] entries = { new(), new() };

    public Blackboard()
    {
        graph.inputs.AddRange([color, mode]);
        graph.nodes.AddRange([new PropertyNode { property = color }, new KeywordNode { keyword = color }, new DropdownNode { dropdown = mode }, new PropertyNode()]);
        store = new GraphDataStore { State = graph };
        for (int i = 0; i < entries.Length; i++)
            entries[i].Bind(graph.inputs[i], views[i] = new BlackboardFieldView(graph.inputs[i], new SGBlackboardRow()), new GraphViewModel { graphDataStore = store });
    }

    // Views | nodes' dirty scopes | changes to propagate; then the editor handles them.
    public string Handle()
    {
        var state = $"{views[0].text} {views[1].text} | {string.Join(" ", graph.nodes.Select(n => n.dirtyScope?.ToString() ?? "-"))} | {string.Join(" ", graph.propagationSet)}";
        graph.nodes.ForEach(n => n.dirtyScope = null);
        graph.propagationSet.Clear();
        return state;
    }
}
