/*
 * Holds a graph's inputs and nodes and looks objects up by guid. It also records each node's dirty
 * scope and a set of changes to propagate, which callers read and clear themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor.Graphing;
using UnityEditor.ShaderGraph.Internal;
using UnityEditor.ShaderGraph.Serialization;

namespace UnityEditor.Graphing { enum ModificationScope { Node, Graph } }

namespace UnityEditor.ShaderGraph.Serialization { class GraphDataObject { public Guid guid = Guid.NewGuid(); } }

namespace UnityEditor.ShaderGraph.Internal { class ShaderInput : GraphDataObject { public string displayName; } }

namespace UnityEditor.ShaderGraph
{
    abstract class AbstractMaterialNode : GraphDataObject
    {
        public ModificationScope? dirtyScope;
        /// <summary>
        /// Keeps the wider scope. A null scope compares false, so the first call always sets it.
        /// Dirtying at Graph and then at Node leaves Graph, because Graph sorts after Node.
        /// </summary>
        public void Dirty(ModificationScope scope) => dirtyScope = dirtyScope > scope ? dirtyScope : scope;
    }

    class PropertyNode : AbstractMaterialNode { public ShaderInput property; }
    class KeywordNode : AbstractMaterialNode { public ShaderInput keyword; }
    class DropdownNode : AbstractMaterialNode { public ShaderInput dropdown; }

    class GraphData
    {
        public List<ShaderInput> inputs = new();
        public List<AbstractMaterialNode> nodes = new();
        /// <summary>
        /// Because this is a set, adding the same node and scope again keeps a single entry.
        /// </summary>
        public HashSet<(AbstractMaterialNode, ModificationScope)> propagationSet = new();

        public IEnumerable<T> GetNodes<T>() => nodes.OfType<T>();

        public GraphDataObject GetGraphDataObjectByGuid(Guid guid) =>
            inputs.Concat<GraphDataObject>(nodes).FirstOrDefault(o => o.guid == guid);

        public void AddNodeSGDataChangePropagationSet(AbstractMaterialNode node, ModificationScope scope) =>
            propagationSet.Add((node, scope));
    }
}
