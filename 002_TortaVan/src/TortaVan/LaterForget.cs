using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TortaVan
{
    // an object that may be created to allow scheduling an action for future execution.

    public class LaterForget
    {
        /// <summary>
        /// Value in milliseconds, returned by timeUntil() when nothing is scheduled.
        /// </summary>
        public const int ETERNAL = 0x7ffffff;      // close enough to forever for comfort (~1.5 days)
        /// <summary>
        /// These three lists run in parallel: one slot index selects the timer, its action and its
        /// start time. Slots are reused but never removed, so the lists only grow.
        /// </summary>
        private List<Timer> wtims = new List<Timer>();
        private List<Action> tacts = new List<Action>();
        private List<DateTime> tickbase = new List<DateTime>();

        public LaterForget()
        {
        }

        /// <summary>
        /// Handles ticks for every slot. The slot index comes from the timer's Tag, which is set
        /// once when the slot is created.
        /// </summary>
        private void TimerProc(object sender, EventArgs e)
        {
            int timerno = (int)((Timer)sender).Tag;
            // Disabled first, so each scheduled action runs only once rather than on every
            // interval.
            wtims[timerno].Enabled = false;
            Action removed = tacts[timerno];
            // The slot is freed before the call. That lets the action reschedule itself, or
            // something else, which may reuse this same slot.
            tacts[timerno] = dummy;                     // in case the removed action introduces a new one
            removed();
        }

        private void dummy()
        {
        }

        // forget() removes any pending call of fnct() that might have been scheduled
        public void forget(Action fnct)
        {
            // Matching uses delegate equality. The same method on the same target counts as the
            // same action.
            int nt = tacts.IndexOf(fnct);
            if (nt >=0)
            {
                tacts[nt] = dummy;
                wtims[nt].Enabled = false;
            }
        }

        // timeUntil() tells how many ms remain until call of fnct() if scheduled within this scope.
        public int timeUntil(Action fnct)
        {
            int rslt = ETERNAL;
            int nt = tacts.IndexOf(fnct);
            // A slot that has already fired or been forgotten reports ETERNAL.
            if (nt >= 0 && wtims[nt].Enabled)
            {
                rslt = wtims[nt].Interval - (int)(DateTime.Now - tickbase[nt]).TotalMilliseconds;
                // Clamped because a tick can be overdue while the message loop is busy.
                if (rslt < 0)
                    rslt = 0;
            }
            return rslt;
        }

        public bool pending(Action fnct)
        {
            // False after the action has fired or been forgotten, since its slot then holds dummy.
            return tacts.IndexOf(fnct) >= 0;
        }

        // later() schedules a call of fnct() after at least tim ms from the timer tic.
        // The resolution of the timer is probably about 10ms (WinForms)
        public void later(int tim, Action fnct)
        {
            // Timer.Interval does not accept zero or negative values.
            if (tim < 1)
                tim = 1;
            // Scheduling an already pending action restarts its delay rather than adding a second
            // call.
            int nt = tacts.IndexOf(fnct);       // first check: overwrite an existing action
            if (nt < 0)
                nt = tacts.IndexOf(dummy);      // if not found reuse an expired space
            if (nt < 0)
            {                                   // if still not found make a new slot
                nt = tacts.Count;
                tacts.Add(dummy);
                wtims.Add(new Timer());
                tickbase.Add(DateTime.Now);
                wtims[nt].Tag = nt;
                wtims[nt].Tick += TimerProc;
            }

            if (nt >= 0 )
            {
                // Disabling before setting the interval restarts the countdown from now.
                wtims[nt].Enabled = false;
                tacts[nt] = fnct;               // nt now refers to a place in the arrays that is accessible and has nothing pending  
                wtims[nt].Interval = tim;
                tickbase[nt] = DateTime.Now;
                wtims[nt].Enabled = true;
            }
        }
    }
}
