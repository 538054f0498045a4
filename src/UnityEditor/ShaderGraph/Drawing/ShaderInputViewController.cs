/*
 * Controls the blackboard row for one shader input (property, keyword or dropdown). Edits are sent
 * to the graph data store through Dispatch. On an undo/redo property change, or a graph action
 * whose affected object is this input, the controller rebinds the row UI. It then marks the nodes
 * that reference the input dirty and queues a graph-scope change propagation.
 */
using UnityEditor.Graphing;
using UnityEditor.ShaderGraph.Internal;
using UnityEditor.ShaderGraph.Serialization;
using UnityEditor.ShaderGraph.Drawing.Inspector;
using UnityEngine.UIElements;
using UnityEngine.Rendering;

namespace UnityEditor.ShaderGraph.Drawing
{
    class ShaderInputViewController : SGViewController<ShaderInput, ShaderInputViewModel>
    {
        internal GraphData graphData { get { return graphViewModel.graphDataStore.State; } }

        internal SGBlackboardRow BlackboardItemView => ui.blackboardRow;

        protected override void RequestModelChange(IGraphDataAction changeAction)
        {
            graphViewModel.graphDataStore.Dispatch(changeAction);
        }

        protected override void ModelChanged(GraphData graphData, IGraphDataAction changeAction)
        {
            if (changeAction is ModifyPropertyAction || changeAction is GraphDataAction)
            {
                // Undo/redo property changes refresh this row whichever input they touched,
                // because the affected-object check below only runs when this early return is not
                // taken.
                var fromUndo = changeAction is ModifyPropertyAction propertyAction && propertyAction.fromUndoRedo;
                if (fromUndo)
                {
                    ui.Rebind();
                    DirtyNodes(ModificationScope.Graph);
                    graphData.AddNodeSGDataChangePropagationSet(null, ModificationScope.Graph);
                    return;
                }
                if (changeAction is GraphDataAction action)
                {
                    // The lookup yields null when the guid is unknown or the object is not a
                    // ShaderInput, and then nothing is refreshed.
                    var changedModel = graphData.GetGraphDataObjectByGuid(action.affectedObjectGuid) as ShaderInput;
                    if (changedModel != null && changedModel.Equals(model))
                    {
                        ui.Rebind();
                        DirtyNodes(ModificationScope.Graph);
                        graphData.AddNodeSGDataChangePropagationSet(null, ModificationScope.Graph);
                    }
                }
            }
        }
        
        /// <summary>
        /// Scans every material node and dirties only those that refer to this input, with Node
        /// scope as the default. ModelChanged passes Graph scope instead. Each continue stops a
        /// matched node from being checked or dirtied again.
        /// </summary>
        internal void DirtyNodes(ModificationScope modificationScope = ModificationScope.Node)
        {
            foreach (var node in graphData.GetNodes<AbstractMaterialNode>())
            {
                // A node whose property, keyword or dropdown reference is null is skipped, not
                // compared.
                if (node is PropertyNode propertyNode && propertyNode.property != null && propertyNode.property.Equals(model))
                {
                    node.Dirty(modificationScope);
                    continue;
                }

                if (node is KeywordNode keywordNode && keywordNode.keyword != null && keywordNode.keyword.Equals(model))
                {
                    node.Dirty(modificationScope);
                    continue;
                }

                if (node is DropdownNode dropdownNode && dropdownNode.dropdown != null && dropdownNode.dropdown.Equals(model))
                {
                    node.Dirty(modificationScope);
                    continue;
                }
            }
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
