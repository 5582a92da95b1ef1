/*
 * Tests two custom WinForms controls by calling their protected input handlers through small
 * test-only subclasses, then pumping the message loop so their timer-driven animations can
 * advance. Animation progress is read by reflection from a private field on the control's base
 * class, through that object's GetProgress method. Each test shows a form holding the control
 * before acting on it, and the using block disposes the form afterwards.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TelvaTra.Controls;
using Xunit;

namespace Tests
{
    public class TelvaTraTests
    {
        // The mouse reaches the controls through their protected handlers, as a real click does.
        private class ClickableCheckBox : CyritraCheckBox
        {
            public void Click() => OnClick(EventArgs.Empty);
        }

        private class PressableButton : CyritraButton
        {
            public void Press(Point at) => OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0));
        }

        /// <summary>
        /// GetType() returns the test subclass, so BaseType is needed to reach the Cyritra control
        /// that declares the private field. A misspelt field name makes GetField return null, and
        /// the next call then throws. The cast assumes GetProgress returns a boxed double.
        /// </summary>
        private static double Progress(Control control, string field)
        {
            object animation = control.GetType().BaseType.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
            return (double)animation.GetType().GetMethod("GetProgress").Invoke(animation, null);
        }

        // Runs the message loop, so the animations' timers tick, until the condition holds or 3 s pass.
        private static void PumpUntil(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            // The condition is checked before any pumping. On timeout the loop simply returns, so
            // the assertions that follow are what report the failure.
            while (!condition() && watch.ElapsedMilliseconds < 3000)
            {
                Application.DoEvents();
            }
        }

        [Fact]
        public void CheckBoxClickChecksAndFadesInTheCheckedImage()
        {
            using (var form = new Form())
            {
                var box = new ClickableCheckBox { Text = "Paid" };
                form.Controls.Add(box);
                form.Show();
                int changes = 0;
                // The handler is attached after Show, so only the click below is counted.
                box.CheckedChanged += (sender, args) => changes++;

                box.Click();

                Assert.True(box.Checked);
                Assert.Equal(1, changes);
                PumpUntil(() => Progress(box, "_checkingAnimation") >= 1);
                // Exact equality after waiting for at least 1 means the animation settles on 1.0
                // rather than going past it.
                Assert.Equal(1.0, Progress(box, "_checkingAnimation"));

                box.Click();

                Assert.False(box.Checked);
                // Unchecking runs the same animation back down to 0.
                PumpUntil(() => Progress(box, "_checkingAnimation") <= 0);
                Assert.Equal(0.0, Progress(box, "_checkingAnimation"));
            }
        }

        [Fact]
        public void ButtonPressStartsARippleThatGrowsAndIsPainted()
        {
            using (var form = new Form())
            {
                var button = new PressableButton { Size = new Size(120, 40) };
                form.Controls.Add(button);
                form.Show();
                Assert.Equal(0.0, Progress(button, "_animation"));

                button.Press(new Point(10, 20));
                PumpUntil(() => Progress(button, "_animation") > 0.1);
                double first = Progress(button, "_animation");
                // Pumping stops at the first tick past 0.1, so this takes a snapshot mid-ripple.
                // The upper bound fails if a single tick jumps too far.
                Assert.InRange(first, 0.1, 0.5);

                // The ripple starts from the pressed point in MouseDownBackColor (black) and has
                // not yet reached the far side of the button.
                using (var bitmap = new Bitmap(button.Width, button.Height))
                {
                    button.DrawToBitmap(bitmap, new Rectangle(Point.Empty, button.Size));
                    // (10, 20) is the pressed point and (110, 35) is 100 px to its right, near the
                    // opposite corner of the 120×40 button.
                    Color pressed = bitmap.GetPixel(10, 20), far = bitmap.GetPixel(110, 35);
                    Assert.True(pressed.B < far.B / 2, pressed + " " + far);
                }

                PumpUntil(() => Progress(button, "_animation") >= 1);
                Assert.True(Progress(button, "_animation") > first);
            }
        }
    }
}
