using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ConceptComTimeSurvey;
using Stubs;
using WelraVan;
using Xunit;

namespace Tests
{
    public class EventTests
    {
        [Fact]
        public void DialogEventsReachTheirHandlers()
        {
            var component = new ComComponent(typeof(__xnDialogs));
            var events = component.Events<__xnDialogs_Event>();
            var calls = new List<string>();
            __xnDialogs_WMCommandEventHandler wmCommand = (int hDlg, ref int wParam, ref int lParam) =>
            {
                calls.Add("WMCommand " + hDlg + " " + wParam + " " + lParam);
                wParam = 20;
                lParam = 30;
            };
            __xnDialogs_InitDialogEventHandler initDialog = hDlg => calls.Add("InitDialog " + hDlg);
            __xnDialogs_FileChangeEventHandler fileChange = hDlg => calls.Add("FileChange " + hDlg);
            __xnDialogs_FolderChangeEventHandler folderChange = hDlg => calls.Add("FolderChange " + hDlg);
            __xnDialogs_DialogOKEventHandler dialogOK = (ref bool bCancel) => bCancel = true;
            __xnDialogs_TypeChangeEventHandler typeChange = hDlg => calls.Add("TypeChange " + hDlg);
            __xnDialogs_DialogCloseEventHandler dialogClose = () => calls.Add("DialogClose");
            events.add_WMCommand(wmCommand);
            events.add_InitDialog(initDialog);
            events.add_FileChange(fileChange);
            events.add_FolderChange(folderChange);
            events.add_DialogOK(dialogOK);
            events.add_TypeChange(typeChange);
            events.add_DialogClose(dialogClose);

            var wmArgs = new object[] { 7, 2, 3 };
            var okArgs = new object[] { false };
            component.Raise(typeof(__xnDialogs), 1, wmArgs);
            component.Raise(typeof(__xnDialogs), 2, 7);
            component.Raise(typeof(__xnDialogs), 3, 7);
            component.Raise(typeof(__xnDialogs), 4, 7);
            component.Raise(typeof(__xnDialogs), 5, okArgs);
            component.Raise(typeof(__xnDialogs), 6, 7);
            component.Raise(typeof(__xnDialogs), 7);

            Assert.Equal(new[] { "WMCommand 7 2 3", "InitDialog 7", "FileChange 7", "FolderChange 7", "TypeChange 7", "DialogClose" }, calls);
            Assert.Equal(new object[] { 7, 20, 30 }, wmArgs);
            Assert.Equal(true, okArgs[0]);

            events.remove_WMCommand(wmCommand);
            events.remove_InitDialog(initDialog);
            events.remove_FileChange(fileChange);
            events.remove_FolderChange(folderChange);
            events.remove_DialogOK(dialogOK);
            events.remove_TypeChange(typeChange);
            Assert.Equal(1, component.Connections(typeof(__xnDialogs)));
            events.remove_DialogClose(dialogClose);
            Assert.Equal(0, component.Connections(typeof(__xnDialogs)));
            Assert.Equal(1, component.References(typeof(__xnDialogs)));
        }

        [Fact]
        public void TimerTicksReachTheHandler()
        {
            var component = new ComComponent(typeof(__xnTimer));
            var events = component.Events<__xnTimer_Event>();
            int ticks = 0;
            __xnTimer_OnTimerEventHandler onTimer = () => ticks++;
            events.add_OnTimer(onTimer);

            component.Raise(typeof(__xnTimer), 1);
            component.Raise(typeof(__xnTimer), 1);
            Assert.Equal(2, ticks);

            events.remove_OnTimer(onTimer);
            Assert.Equal(0, component.Raise(typeof(__xnTimer), 1));
        }

        [Fact]
        public void ChangeRilRightReachesTheHandler()
        {
            var component = new ComComponent(typeof(__cptTimeSurveyQty));
            var events = component.Events<__cptTimeSurveyQty_Event>();
            int changes = 0;
            __cptTimeSurveyQty_ChangeRilRightEventHandler changeRilRight = () => changes++;
            events.add_ChangeRilRight(changeRilRight);

            Assert.Equal(1, component.Raise(typeof(__cptTimeSurveyQty), 1));
            Assert.Equal(1, changes);

            events.remove_ChangeRilRight(changeRilRight);
            Assert.Equal(0, component.Raise(typeof(__cptTimeSurveyQty), 1));
            Assert.Equal(1, component.References(typeof(__cptTimeSurveyQty)));
        }

        [Fact]
        public void RemoveDropsOnlyTheFirstMatchingSink()
        {
            var component = new ComComponent(typeof(__xnDialogs));
            var events = component.Events<__xnDialogs_Event>();
            var calls = new List<string>();
            __xnDialogs_InitDialogEventHandler first = hDlg => calls.Add("first");
            __xnDialogs_InitDialogEventHandler second = hDlg => calls.Add("second");
            events.add_InitDialog(first);
            events.add_InitDialog(second);
            events.add_InitDialog(second);

            events.remove_InitDialog(first);
            component.Raise(typeof(__xnDialogs), 2, 1);
            Assert.Equal(new[] { "second", "second" }, calls);

            events.remove_InitDialog(second);
            Assert.Equal(1, component.Connections(typeof(__xnDialogs)));
            events.remove_InitDialog(second);
            Assert.Equal(0, component.Connections(typeof(__xnDialogs)));
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            var component = new ComComponent(typeof(__cptTimeSurveyQty));
            var events = component.Events<__cptTimeSurveyQty_Event>();
            __cptTimeSurveyQty_ChangeRilRightEventHandler added = () => { };
            __cptTimeSurveyQty_ChangeRilRightEventHandler neverAdded = () => { };
            events.remove_ChangeRilRight(neverAdded);
            events.add_ChangeRilRight(added);

            events.remove_ChangeRilRight(neverAdded);
            Assert.Equal(1, component.Raise(typeof(__cptTimeSurveyQty), 1));
        }

        [Fact]
        public void RemovingTheLastReleasesTheConnectionPointAndALaterAddConnectsAgain()
        {
            var component = new ComComponent(typeof(__xnTimer));
            var events = component.Events<__xnTimer_Event>();
            int ticks = 0;
            __xnTimer_OnTimerEventHandler onTimer = () => ticks++;
            events.add_OnTimer(onTimer);
            events.remove_OnTimer(onTimer);
            Assert.Equal(1, component.References(typeof(__xnTimer)));

            events.add_OnTimer(onTimer);
            component.Raise(typeof(__xnTimer), 1);
            Assert.Equal(1, ticks);
            Assert.Equal(1, component.Connections(typeof(__xnTimer)));
        }

        [Fact]
        public void DisposeUnadvisesEverySinkAndReleases()
        {
            var component = new ComComponent(typeof(__xnDialogs), typeof(__xnTimer), typeof(__cptTimeSurveyQty));
            var dialogs = component.Events<__xnDialogs_Event>();
            var timer = component.Events<__xnTimer_Event>();
            var quantity = component.Events<__cptTimeSurveyQty_Event>();
            dialogs.add_DialogClose(() => { });
            dialogs.add_InitDialog(hDlg => { });
            timer.add_OnTimer(() => { });
            quantity.add_ChangeRilRight(() => { });
            quantity.add_ChangeRilRight(() => { });

            ((IDisposable)dialogs).Dispose();
            ((IDisposable)timer).Dispose();
            ((IDisposable)quantity).Dispose();

            foreach (var source in new[] { typeof(__xnDialogs), typeof(__xnTimer), typeof(__cptTimeSurveyQty) })
            {
                Assert.Equal(0, component.Connections(source));
                Assert.Equal(1, component.References(source));
            }
        }

        [Fact]
        public void WithoutTheConnectionPointTheFirstAddThrowsAndStoresNothing()
        {
            var component = new ComComponent(typeof(__xnTimer));
            var events = component.Events<__cptTimeSurveyQty_Event>();
            __cptTimeSurveyQty_ChangeRilRightEventHandler changeRilRight = () => { };

            var error = Assert.Throws<COMException>(() => events.add_ChangeRilRight(changeRilRight));
            Assert.Equal(unchecked((int)0x80040200), error.ErrorCode);
            events.remove_ChangeRilRight(changeRilRight);
            ((IDisposable)events).Dispose();
        }
    }
}
