/*
 * Connects a blackboard entry's view, its controller and a shared store. The view applies an edit
 * to its input and hands an action to the controller's callback. The store passes every dispatched
 * action, together with its current graph, to each controller that Bind has subscribed. Bind must
 * run before Rename, because Rename calls the callback without a null check. Dispose drops the
 * subscription again.
 */
using System;
using UnityEditor.ShaderGraph.Internal;

namespace UnityEditor.ShaderGraph.Drawing.Inspector { }

namespace UnityEditor.ShaderGraph.Drawing
{
    interface IGraphDataAction { }

    class GraphDataAction : IGraphDataAction { public Guid affectedObjectGuid; }

    class ModifyPropertyAction : GraphDataAction { public bool fromUndoRedo; }

    class GraphDataStore
    {
        public GraphData State;
        public event Action<GraphData, IGraphDataAction> Subscribers;

        /// <summary>
        /// With no subscribers nothing happens; otherwise the handlers run in the order they were
        /// added.
        /// </summary>
        public void Dispatch(IGraphDataAction action) => Subscribers?.Invoke(State, action);
    }

    class GraphViewModel { public GraphDataStore graphDataStore; }

    class ShaderInputViewModel { }

    class SGBlackboardRow { }

    class BlackboardFieldView(ShaderInput input, SGBlackboardRow row)
    {
        public SGBlackboardRow blackboardRow = row;
        /// <summary>
        /// This is a snapshot of the name, and it changes only when Rebind rereads the captured
        /// input.
        /// </summary>
        public string text = input.displayName;
        public Action<IGraphDataAction> requestModelChange;

        public void Rebind() => text = input.displayName;

        // The entry's own edit.
        public void Rename(string newName)
        {
            input.displayName = newName;
            requestModelChange(new ModifyPropertyAction { affectedObjectGuid = input.guid });
        }
    }

    abstract class SGViewController<ModelType, ViewModelType> : IDisposable
    {
        protected ModelType model;
        protected BlackboardFieldView ui;
        protected GraphViewModel graphViewModel;

        public void Bind(ModelType model, BlackboardFieldView ui, GraphViewModel graphViewModel)
        {
            this.model = model;
            this.ui = ui;
            this.graphViewModel = graphViewModel;
            ui.requestModelChange = RequestModelChange;
            // Binding the same controller twice subscribes it twice, so each dispatch would reach
            // ModelChanged twice.
            graphViewModel.graphDataStore.Subscribers += ModelChanged;
        }

        protected abstract void RequestModelChange(IGraphDataAction changeAction);

        protected abstract void ModelChanged(GraphData graphData, IGraphDataAction changeAction);

        public virtual void Dispose() => graphViewModel.graphDataStore.Subscribers -= ModelChanged;
    }
}
