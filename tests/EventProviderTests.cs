using System;
using System.Collections.Generic;
using WelraVan.Stubs;
using Xunit;

namespace WelraVan.Tests
{
    /// <summary>
    /// Through the providers as their ComEventInterface attributes join them to the stand-in
    /// component objects.
    /// </summary>
    public class EventProviderTests
    {
        [Fact]
        public void DialogHandlersGetTheirArgumentsAndTheirRefValuesReachTheComponent()
        {
            var dialogs = new xnDialogsClass();
            var events = ComEvents.CreateProvider<__xnDialogs_Event>(dialogs);
            var seen = new List<string>();
            events.add_WMCommand((int hDlg, ref int wParam, ref int lParam) =>
            {
                seen.Add($"WMCommand {hDlg} {wParam} {lParam}");
                wParam = 5;
                lParam = 6;
            });
            events.add_InitDialog(hDlg => seen.Add($"InitDialog {hDlg}"));
            events.add_FileChange(hDlg => seen.Add($"FileChange {hDlg}"));
            events.add_FolderChange(hDlg => seen.Add($"FolderChange {hDlg}"));
            events.add_DialogOK((ref bool bCancel) =>
            {
                seen.Add($"DialogOK {bCancel}");
                bCancel = true;
            });
            events.add_TypeChange(hDlg => seen.Add($"TypeChange {hDlg}"));
            events.add_DialogClose(() => seen.Add("DialogClose"));

            int wParamSent = 1, lParamSent = 2;
            dialogs.RaiseWMCommand(10, ref wParamSent, ref lParamSent);
            dialogs.RaiseInitDialog(11);
            dialogs.RaiseFileChange(12);
            dialogs.RaiseFolderChange(13);
            bool cancel = false;
            dialogs.RaiseDialogOK(ref cancel);
            dialogs.RaiseTypeChange(14);
            dialogs.RaiseDialogClose();

            Assert.Equal(new[]
            {
                "WMCommand 10 1 2", "InitDialog 11", "FileChange 12", "FolderChange 13",
                "DialogOK False", "TypeChange 14", "DialogClose"
            }, seen);
            Assert.Equal(5, wParamSent);
            Assert.Equal(6, lParamSent);
            Assert.True(cancel);
        }

        [Fact]
        public void TimerHandlerRunsOnEachTickAndNoLongerOnceRemoved()
        {
            var timer = new xnTimerClass();
            var events = ComEvents.CreateProvider<__xnTimer_Event>(timer);
            int ticks = 0;
            __xnTimer_OnTimerEventHandler handler = () => ticks++;

            events.add_OnTimer(handler);
            timer.RaiseOnTimer();
            timer.RaiseOnTimer();
            events.remove_OnTimer(handler);
            timer.RaiseOnTimer();

            Assert.Equal(2, ticks);
        }

        /// <summary>
        /// One event of one provider: the rules below hold for both providers.
        /// </summary>
        private sealed class Subject
        {
            public ConnectionPointContainer Component;
            public Action<Action> Add;
            public Action<Action> Remove;
            public Action Raise;
        }

        public static IEnumerable<object[]> Providers()
        {
            yield return new object[] { "dialogs" };
            yield return new object[] { "timer" };
        }

        /// <summary>
        /// Each action is wrapped in the event's delegate type anew on every call; the wrappers
        /// are equal, as two delegates for one method on one object are.
        /// </summary>
        private static Subject Create(string provider)
        {
            if (provider == "timer")
            {
                var timer = new xnTimerClass();
                var timerEvents = ComEvents.CreateProvider<__xnTimer_Event>(timer);
                return new Subject
                {
                    Component = timer,
                    Add = action => timerEvents.add_OnTimer(new __xnTimer_OnTimerEventHandler(action)),
                    Remove = action => timerEvents.remove_OnTimer(new __xnTimer_OnTimerEventHandler(action)),
                    Raise = timer.RaiseOnTimer
                };
            }
            var dialogs = new xnDialogsClass();
            var dialogEvents = ComEvents.CreateProvider<__xnDialogs_Event>(dialogs);
            return new Subject
            {
                Component = dialogs,
                Add = action => dialogEvents.add_DialogClose(new __xnDialogs_DialogCloseEventHandler(action)),
                Remove = action => dialogEvents.remove_DialogClose(new __xnDialogs_DialogCloseEventHandler(action)),
                Raise = dialogs.RaiseDialogClose
            };
        }

        [Theory]
        [MemberData(nameof(Providers))]
        public void EachAddAdvisesItsOwnSinkAndRemoveDetachesOnlyTheFirstMatch(string provider)
        {
            Subject subject = Create(provider);
            int a = 0, b = 0;
            Action handlerA = () => a++, handlerB = () => b++;
            subject.Add(handlerA);
            subject.Add(handlerA);
            subject.Add(handlerB);
            subject.Raise();
            Assert.Equal(2, a);

            subject.Remove(handlerA);
            subject.Raise();

            Assert.Equal(3, a);
            Assert.Equal(2, b);
            Assert.Equal(2, subject.Component.Point.Sinks.Length);
        }

        [Theory]
        [MemberData(nameof(Providers))]
        public void RemovingTheLastHandlerReleasesThePointAndTheNextAddLooksItUpAgain(string provider)
        {
            Subject subject = Create(provider);
            int runs = 0;
            Action handler = () => runs++;
            subject.Add(handler);
            Assert.NotEqual(0, subject.Component.Point.References);

            subject.Remove(handler);
            Assert.Equal(0, subject.Component.Point.References);
            Assert.Empty(subject.Component.Point.Sinks);

            subject.Add(handler);
            subject.Raise();
            Assert.Equal(1, runs);
        }

        [Theory]
        [MemberData(nameof(Providers))]
        public void RemovingAHandlerThatWasNeverAddedChangesNothing(string provider)
        {
            Subject subject = Create(provider);
            int runs = 0;
            Action added = () => runs++, neverAdded = () => { };
            subject.Remove(neverAdded);
            subject.Add(added);
            int references = subject.Component.Point.References;

            subject.Remove(neverAdded);
            subject.Raise();

            Assert.Equal(1, runs);
            Assert.Single(subject.Component.Point.Sinks);
            Assert.Equal(references, subject.Component.Point.References);
        }
    }
}
