/*
 * Checks that a call made on a control's event sink interface reaches the wrapper's .NET event
 * through the multicaster built around the wrapper. The wrapper arrives as sender, and the call's
 * arguments are copied into the event args.
 */
using ACPDFCREXTLib;
using AxACPDFCREXTLib;
using Xunit;

namespace Tests
{
    public class InteropTests
    {
        [Fact]
        public void ThumbnailEventThroughTheMulticasterReachesTheWrapperEvent()
        {
            using (AxacThumbnailCtrl ctrl = new AxacThumbnailCtrl())
            {
                object sender = null;
                _IacThumbnailCtrlEvents_ThumbActivatedEvent args = null;
                ctrl.ThumbActivated += (s, e) => { sender = s; args = e; };

                // The call the control makes on the sink it is advised with.
                _IacThumbnailCtrlEvents sink = new AxacThumbnailCtrlEventMulticaster(ctrl);
                int cont = 1;
                // cont is passed by reference, as the control would pass it; this handler leaves
                // it at 1.
                sink.ThumbActivated(7, ref cont);

                Assert.Same(ctrl, sender);
                Assert.Equal(7, args.page);
                Assert.Equal(1, args.@continue);
            }
        }

        [Fact]
        public void LayersEventWritesTheHandlersContinueFlagBack()
        {
            using (AxacLayersCtrl ctrl = new AxacLayersCtrl())
            {
                _IacLayersCtrlEvents_ContextSensitiveMenuEvent args = null;
                ctrl.ContextSensitiveMenu += (s, e) => { args = e; e.@continue = 0; };

                _IacLayersCtrlEvents sink = new AxacLayersCtrlEventMulticaster(ctrl);
                int cont = 1;
                sink.ContextSensitiveMenu(120, 45, ref cont);

                Assert.Equal(120, args.xPos);
                Assert.Equal(45, args.yPos);
                // The handler's change to continue is copied back into the by-reference argument,
                // so the caller sees 0.
                Assert.Equal(0, cont);
            }
        }
    }
}
