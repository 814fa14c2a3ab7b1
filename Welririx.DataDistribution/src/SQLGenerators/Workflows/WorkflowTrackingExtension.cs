/*
 * Tracking participant that hands each tracking record and its timeout to optional caller-supplied
 * callbacks, calling BeforeTrack first and then AfterTrack.
 */
using System;
using System.Activities;
using System.Activities.Tracking;

namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    public class WorkflowTrackingExtension : TrackingParticipant
    {
        public Action<TrackingRecord, TimeSpan> BeforeTrack { get; set; }
        public Action<TrackingRecord, TimeSpan> AfterTrack { get; set; }

        public WorkflowTrackingExtension()
        {
        }

        public WorkflowTrackingExtension(Action<TrackingRecord, TimeSpan> beforeTrack, Action<TrackingRecord, TimeSpan> afterTrack)
        {
            this.BeforeTrack = beforeTrack;
            this.AfterTrack = afterTrack;
        }

        protected override void Track(TrackingRecord record, TimeSpan timeout)
        {
            // Either callback may be null and is then skipped. The record is passed on unchanged.
            if (this.BeforeTrack != null)
            {
                this.BeforeTrack(record, timeout);
            }

            WorkflowInstanceRecord workflowRecord = record as WorkflowInstanceRecord;
            ActivityStateRecord activityRecord = record as ActivityStateRecord;

            if (this.AfterTrack != null)
            {
                this.AfterTrack(record, timeout);
            }
        }
    }
}
