using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelvaTra
{
    internal delegate void AnimationProgressHandler(object sender);

    /// <summary>
    /// Progress from 0 to 1 (Direction.In) or back to 0 (Direction.Out), stepped by Increment on
    /// every tick of a timer. The controls repaint on OnProgress and read GetProgress in OnPaint.
    /// </summary>
    internal class Animation
    {
        public double Increment { get; set; }

        public event AnimationProgressHandler OnProgress;

        private readonly Timer _timer;
        private Direction _direction;
        private double _progress;
        private Point _source;
        private bool _hasSource;

        public Animation()
        {
            Increment = 0.03;
            _timer = new Timer { Interval = 15 };
            _timer.Tick += (sender, args) => Step();
        }

        /// <summary>
        /// With reset, In starts again from 0 and Out from 1; without it, the progress turns from
        /// where it stands.
        /// </summary>
        public void StartNewAnimation(Direction direction, bool reset = true)
        {
            _direction = direction;
            if (reset)
            {
                _progress = direction == Direction.Out ? 1 : 0;
            }

            _timer.Start();
        }

        public void StartNewAnimation(Direction direction, Point source, bool reset)
        {
            _source = source;
            _hasSource = true;
            StartNewAnimation(direction, reset);
        }

        public double GetProgress()
        {
            return _progress;
        }

        /// <summary>
        /// Paints the press ripple: a circle around the mouse-down point that grows with the
        /// progress until it covers the drawn area, its colour fading to minOpacity of its alpha.
        /// </summary>
        public void DropEffect(Graphics g, Color color, float minOpacity)
        {
            if (!_hasSource || !_timer.Enabled)
            {
                return;
            }

            RectangleF bounds = g.VisibleClipBounds;
            double dx = Math.Max(_source.X - bounds.Left, bounds.Right - _source.X);
            double dy = Math.Max(_source.Y - bounds.Top, bounds.Bottom - _source.Y);
            var radius = (float)(_progress * Math.Sqrt(dx * dx + dy * dy));
            var alpha = (int)(color.A * (minOpacity + (1 - minOpacity) * (1 - _progress)));
            using (var brush = new SolidBrush(Color.FromArgb(alpha, color)))
            {
                g.FillEllipse(brush, _source.X - radius, _source.Y - radius, 2 * radius, 2 * radius);
            }
        }

        private void Step()
        {
            _progress += _direction == Direction.Out ? -Increment : Increment;
            if (_progress >= 1 || _progress <= 0)
            {
                _progress = Math.Max(0, Math.Min(1, _progress));
                _timer.Stop();
            }

            OnProgress?.Invoke(this);
        }
    }
}
