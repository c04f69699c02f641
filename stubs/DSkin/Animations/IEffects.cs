// Stand-in for the DSkin library (not served by any registry): the show-effect interface that
// SlideInUpEffect and SlideInDownEffect implement.
using System.Drawing;

namespace DSkin.Animations
{
    public interface IEffects
    {
        string Name { get; }

        bool CanDesc { get; }

        bool IsAsc { get; set; }

        bool IsFinal { get; set; }

        Bitmap Original { get; set; }

        void Reset();

        Bitmap DoEffect(out Point offset);
    }
}
