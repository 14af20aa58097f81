// Stand-in for the CCWin skin library's enums: the values the project's code names.
namespace CCWin.SkinClass
{
    public enum ControlState { Normal, Hover, Pressed, Focused }

    public enum RoundStyle { None, All, Left, Right, Top, Bottom, BottomLeft, BottomRight }
}

namespace CCWin
{
    public enum TitleType { None, Title, EffectTitle }
}

namespace CCWin.SkinControl
{
    public enum ArtTextStyle { None, Border, Relievo, Forme, Anamorphosis }

    public enum AnimationType { Custom, Rotator, Transparent, Leaf, Particle, Mosaic, VertSlide, HorizSlide, Scale, Spin }
}
