// Stand-in for the PDF editing control (not in the repo, can't be had): the event delegates and
// argument classes of its wrapper, in the wrapper's style. Every argument class carries a writable
// @continue, 1 when raised; a handler sets it to 0 to stop the control's own default action.
using ACPDFCREACTIVEX;

namespace AxACPDFCREACTIVEX
{
    public delegate void _IPDFCreactiveXEvents_NewObjectEventHandler(object sender, _IPDFCreactiveXEvents_NewObjectEvent e);
    public delegate void _IPDFCreactiveXEvents_ActivateObjectEventHandler(object sender, _IPDFCreactiveXEvents_ActivateObjectEvent e);
    public delegate void _IPDFCreactiveXEvents_MouseRightButtonDownEventHandler(object sender, _IPDFCreactiveXEvents_MouseRightButtonDownEvent e);
    public delegate void _IPDFCreactiveXEvents_ContextSensitiveMenuEventHandler(object sender, _IPDFCreactiveXEvents_ContextSensitiveMenuEvent e);
    public delegate void _IPDFCreactiveXEvents_ContextSensitiveMenu2EventHandler(object sender, _IPDFCreactiveXEvents_ContextSensitiveMenu2Event e);
    public delegate void _IPDFCreactiveXEvents_BeforeDeleteEventHandler(object sender, _IPDFCreactiveXEvents_BeforeDeleteEvent e);

    /// <summary>A frame was drawn with the mouse; with @continue 0 the control removes it again.</summary>
    public class _IPDFCreactiveXEvents_NewObjectEvent
    {
        public acObject pObject;
        public int @continue;

        public _IPDFCreactiveXEvents_NewObjectEvent(acObject pObject, int @continue)
        {
            this.pObject = pObject;
            this.@continue = @continue;
        }
    }

    /// <summary>A frame was clicked.</summary>
    public class _IPDFCreactiveXEvents_ActivateObjectEvent
    {
        public acObject pObject;
        public int @continue;

        public _IPDFCreactiveXEvents_ActivateObjectEvent(acObject pObject, int @continue)
        {
            this.pObject = pObject;
            this.@continue = @continue;
        }
    }

    /// <summary>The right button went down, over pObject (null when over no frame); with @continue 0 no context menu event follows.</summary>
    public class _IPDFCreactiveXEvents_MouseRightButtonDownEvent
    {
        public acObject pObject;
        public int @continue;

        public _IPDFCreactiveXEvents_MouseRightButtonDownEvent(acObject pObject, int @continue)
        {
            this.pObject = pObject;
            this.@continue = @continue;
        }
    }

    /// <summary>The context menu is due (right button); the stand-in has no menu of its own.</summary>
    public class _IPDFCreactiveXEvents_ContextSensitiveMenuEvent
    {
        public int @continue;

        public _IPDFCreactiveXEvents_ContextSensitiveMenuEvent(int @continue)
        {
            this.@continue = @continue;
        }
    }

    /// <summary>The context menu is due from the keyboard (menu key, Shift+F10).</summary>
    public class _IPDFCreactiveXEvents_ContextSensitiveMenu2Event
    {
        public int @continue;

        public _IPDFCreactiveXEvents_ContextSensitiveMenu2Event(int @continue)
        {
            this.@continue = @continue;
        }
    }

    /// <summary>The Delete key is about to delete the selected frames; with @continue 0 they stay.</summary>
    public class _IPDFCreactiveXEvents_BeforeDeleteEvent
    {
        public int @continue;

        public _IPDFCreactiveXEvents_BeforeDeleteEvent(int @continue)
        {
            this.@continue = @continue;
        }
    }
}
