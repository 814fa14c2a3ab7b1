/*
 * Event data naming the generator stage that is starting or finishing, with an optional task list.
 */
using System;
using System.Collections.Generic;
using Welririx.Core.BatchManager.BatchTasks;

namespace Welririx.Core.BatchManager.Generation
{
    public class GeneratorEventArgs : EventArgs
    {
        private GeneratorStage _stage;
        private List<IBatchTask> _tasks;

        /// <summary>
        /// Leaves Tasks null; AbstractGenerator raises its stage events this way.
        /// </summary>
        public GeneratorEventArgs(GeneratorStage stage) : this(stage,null)
        { }

        public GeneratorEventArgs(GeneratorStage stage, List<IBatchTask> tasks)
        {
            _stage = stage;
            _tasks = tasks;
        }

        public GeneratorStage Stage
        {
            get { return _stage; }
        }

        public List<IBatchTask> Tasks
        {
            get { return _tasks; }
        }
    }
}
