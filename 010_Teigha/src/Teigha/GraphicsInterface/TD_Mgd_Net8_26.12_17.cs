/*
 * Fixed integer option lists and event-handler signatures shared by the graphics, selection,
 * database, layer and runtime parts of the toolkit. Callers pass or compare their members as plain
 * numbers. Many enums carry a Wrapper attribute that names a native type. Where the numbers have
 * gaps, duplicates, negative sentinels, counts or flag bits, code that casts ints, indexes arrays
 * or switches over members has to allow for them.
 */
namespace Teigha.GraphicsInterface {
  // Enums.
  public enum ImageOrg {
    Bitonal = 0,
    Palette = 1,
    Gray = 2,
    RGBA = 3,
    BGRA = 4,
    ARGB = 5,
    ABGR = 6,
    BGR = 7,
    RGB = 8
  }

  public enum ImageSource {
    FromDwg = 0,
    FromOleObject = 1,
    FromRender = 2
  }

  public enum JitterAmount {
    /// <summary>
    /// Numbering starts at 1, so default(JitterAmount), which is 0, is not a named member. An
    /// uninitialized field therefore holds no valid jitter level.
    /// </summary>
    JitterLow = 1,
    JitterMedium = 2,
    JitterHigh = 3
  }

  public enum LightingModel {
    Invisible = 0,
    Constant = 1,
    Phong = 2,
    Gooch = 3
  }

  public enum LightingQuality {
    NoLighting = 0,
    PerFaceLighting = 1,
    PerVertexLighting = 2
  }

  public enum Linetype {
    /// <summary>
    /// Like JitterAmount, numbering starts at 1, so a zero-initialized Linetype has no name and
    /// Enum.IsDefined returns false for it.
    /// </summary>
    Solid = 1,
    Dashed = 2,
    Dotted = 3,
    ShortDash = 4,
    MediumDash = 5,
    LongDash = 6,
    DoubleShortDash = 7,
    DoubleMediumDash = 8,
    DoubleLongDash = 9,
    MediumLongDash = 10,
    SparseDot = 11
  }

  public enum LuminanceMode {
    SelfIllumination = 0,
    Luminance = 1
  }

  [Teigha.Runtime.Wrapper("OdGiVertexData::MapChannel")]
  public enum MapChannel {
    AllChannels = 0,
    MapChannels = 1
  }

  [Teigha.Runtime.Wrapper("OdGiMaterialMap::Filter")]
  public enum MapFilter {
    Default = 0,
    None = 1
  }

  [Teigha.Runtime.Wrapper("OdGiMaterialColor::Method")]
  public enum Method {
    Inherit = 0,
    Override = 1
  }

  public enum Mode {
    Realistic = 0,
    Advanced = 1
  }

  public enum NormalMapMethod {
    TangentSpaceNormalMap = 0
  }

  [Teigha.Runtime.Wrapper("OrientationTransformBehavior")]
  public enum OrientationBehavior {
    World = 0,
    Screen = 1,
    ZAxis = 2
  }

  [Teigha.Runtime.Wrapper("OdGiOrientationType")]
  public enum OrientationType {
    /// <summary>
    /// The values are +1, -1 and 0, so casting a sign gives a member:
    /// (OrientationType)Math.Sign(-2.5) is CounterClockwise, and a sign of 0 is NoOrientation.
    /// </summary>
    Clockwise = 1,
    CounterClockwise = -1,
    NoOrientation = 0
  }

  [Teigha.Runtime.Wrapper("PositionTransformBehavior")]
  public enum PositionBehavior {
    World = 0,
    Viewport = 1,
    Screen = 2,
    ScreenLocalOrigin = 3,
    WorldWithScreenOffset = 4
  }

  [Teigha.Runtime.Wrapper("OdGiMapper::Projection")]
  public enum Projection {
    Box = 2,
    Cylinder = 3,
    /// <summary>
    /// InheritProjection is 0, so default(Projection) means inherit even though it is declared
    /// third; the declaration order does not follow the numbers.
    /// </summary>
    InheritProjection = 0,
    Planar = 1,
    Sphere = 4
  }

  [Teigha.Runtime.Wrapper("OdGiRasterImage::ImageSource")]
  public enum RasterImageSource {
    UndefinedSource = -1,
    FromDwg = 0,
    FromOleObject = 1,
    FromRender = 2,
    FromUnderlay = 10,
    FromImageBGRA32 = 11,
    /// <summary>
    /// FromPdfUnderlay (1) and FromFile (0) reuse the values of FromOleObject and FromDwg. ToString
    /// on either value may return either name, and a switch cannot use both names of one value as
    /// separate case labels.
    /// </summary>
    FromPdfUnderlay = 1,
    FromFile = 0
  }

  [Teigha.Runtime.Wrapper("OdGiRegenType")]
  public enum RegenType {
    ForExplode = 5,
    HideOrShadeCommand = 3,
    /// <summary>
    /// Invalid is 0 and is what default(RegenType) gives. No member has the value 1.
    /// </summary>
    Invalid = 0,
    RenderCommand = 4,
    SaveWorldDrawForProxy = 6,
    ForExtents = 7,
    StandardDisplay = 2
  }

  [Teigha.Runtime.Wrapper("ScaleTransformBehavior")]
  public enum ScaleBehavior {
    World = 0,
    Viewport = 1,
    Screen = 2,
    ViewportLocalOrigin = 3,
    ScreenLocalOrigin = 4
  }

  [Teigha.Runtime.Wrapper("OdGiSubEntityTraits::SelectionFlags")]
  [System.Flags]
  public enum SelectionFlags {
    NoSelectionFlags = 0,
    /// <summary>
    /// Members are bits that can be combined: SelectionIgnore | HighlightingGeometry is 3.
    /// </summary>
    SelectionIgnore = 1,
    HighlightingGeometry = 2
  }

  public enum ShadowDisplayType {
    None = 0,
    GroundPlane = 1,
    Full = 2,
    FullAndGround = 3
  }

  [Teigha.Runtime.Wrapper("OdGiSubEntityTraits::ShadowFlags")]
  [System.Flags]
  public enum ShadowFlags {
    /// <summary>
    /// Because this member is 0, HasFlag(ShadowsCastAndReceive) is true for every value. Test for
    /// it with equality instead.
    /// </summary>
    ShadowsCastAndReceive = 0,
    ShadowsDoesNotCast = 1,
    ShadowsDoesNotReceive = 2,
    /// <summary>
    /// ShadowsIgnore is 3, the bitwise OR of DoesNotCast (1) and DoesNotReceive (2), so it also
    /// passes HasFlag for each of those two.
    /// </summary>
    ShadowsIgnore = 3
  }

  public enum ShadowMode {
    Simple = 0,
    Sorted = 1,
    Segments = 2
  }

  public enum ShadowType {
    RayTraced = 0,
    Maps = 1,
    Sampled = 2
  }

  [Teigha.Runtime.Wrapper("OdGiMaterialMap::Source")]
  public enum Source {
    Scene = 0,
    File = 1,
    Procedural = 2
  }

  public enum TileOrder {
    Hilbert = 0,
    Spiral = 1,
    LeftToRight = 2,
    RightToLeft = 3,
    TopToBottom = 4,
    BottomToTop = 5
  }

  [Teigha.Runtime.Wrapper("OdGiMapper::Tiling")]
  public enum Tiling {
    Clamp = 3,
    Crop = 2,
    InheritTiling = 0,
    Mirror = 4,
    Tile = 1
  }

  [Teigha.Runtime.Wrapper("OdGiTransientManager::OdGiTransientDrawingMode")]
  public enum TransientDrawingMode {
    Contrast = 5,
    DirectShortTerm = 2,
    DirectTopmost = 4,
    Highlight = 3,
    Main = 0,
    Sprite = 1,
    /// <summary>
    /// Count is 6, one past Contrast (5), so it can size an array indexed by mode. It is still a
    /// member, so Enum.GetValues returns it along with the real modes.
    /// </summary>
    Count = 6
  }

  [Teigha.Runtime.Wrapper("OdGiRasterImage::TransparencyMode")]
  public enum TransparencyMode {
    Transparency1Bit = 1,
    Transparency8Bit = 2,
    TransparencyOff = 0,
    /// <summary>
    /// TransparencyDef is -1, below TransparencyOff, so range checks that assume non-negative
    /// values will reject it.
    /// </summary>
    TransparencyDef = -1
  }

  [Teigha.Runtime.Wrapper("OdGiRasterImage::Units")]
  public enum Units {
    /// <summary>
    /// The values run without gaps from 0 to 20, so (Units)n is named for every n in that range.
    /// </summary>
    None = 0,
    Millimeter = 1,
    Centimeter = 2,
    Meter = 3,
    Kilometer = 4,
    Inch = 5,
    Foot = 6,
    Yard = 7,
    Mile = 8,
    Microinches = 9,
    Mils = 10,
    Angstroms = 11,
    Nanometers = 12,
    Microns = 13,
    Decimeters = 14,
    Dekameters = 15,
    Hectometers = 16,
    Gigameters = 17,
    Astronomical = 18,
    LightYears = 19,
    Parsecs = 20
  }

  [Teigha.Runtime.Wrapper("OdGiVariant::VariantType")]
  public enum VariantType {
    Boolean = 1,
    Color = 4,
    Double = 3,
    Int = 2,
    String = 5,
    Table = 6,
    Undefined = 0
  }

  [Teigha.Runtime.Wrapper("OdGiVisualStyleOperations::Operation")]
  public enum VisualStyleOperation {
    Disable = 2,
    Enable = 3,
    Inherit = 0,
    InvalidOperation = -1,
    Set = 1
  }

  [Teigha.Runtime.Wrapper("AcGiVisualStyleProperties::Property")]
  public enum VisualStyleProperty {
    /// <summary>
    /// Members are declared alphabetically, not by number. Their values fill 0 to 57 once each, so
    /// an array of PropertyCount (58) elements indexed by (int)property has one slot per property,
    /// and InvalidProperty (-1) is outside it.
    /// </summary>
    BloomEffect = 35,
    BloomIntensity = 50,
    BloomRadius = 43,
    BloomThreshold = 42,
    BlurAmount = 37,
    BlurEffect = 33,
    Color = 51,
    DepthOfField = 55,
    DisplayBrightness = 26,
    DisplayShadowType = 27,
    DisplayStyle = 25,
    EdgeColor = 15,
    EdgeCreaseAngle = 13,
    EdgeHaloGap = 22,
    EdgeHidePrecision = 24,
    EdgeIntersectionColor = 9,
    EdgeIntersectionLinePattern = 12,
    EdgeIsolines = 23,
    EdgeJitterAmount = 19,
    EdgeModel = 7,
    EdgeModifier = 14,
    EdgeObscuredColor = 10,
    EdgeObscuredLinePattern = 11,
    EdgeOpacity = 16,
    EdgeOverhang = 18,
    EdgeSilhouetteColor = 20,
    EdgeSilhouetteWidth = 21,
    EdgeStyle = 8,
    EdgeTexturePath = 54,
    EdgeWidth = 17,
    EdgeWiggleAmount = 53,
    FaceAdjustment = 45,
    FaceColorMode = 2,
    FaceLightingModel = 0,
    FaceLightingQuality = 1,
    FaceModifier = 3,
    FaceMonoColor = 6,
    FaceOpacity = 4,
    FaceSpecular = 5,
    FocusDistance = 56,
    FocusWidth = 57,
    InvalidProperty = -1,
    LightingEnabled = 30,
    MonoEffect = 32,
    PastelEffect = 36,
    PencilAngle = 38,
    PencilColor = 41,
    PencilEffect = 34,
    PencilPattern = 40,
    PencilScale = 39,
    PostBrightness = 47,
    PostContrast = 46,
    PosterizeEffect = 31,
    PostPower = 48,
    PropertyCount = 58,
    TintColor = 44,
    TintEffect = 49,
    Transparency = 52,
    UseDrawOrder = 28,
    ViewportTransparency = 29
  }

  public enum VisualStyleType {
    Flat = 0,
    FlatWithEdges = 1,
    Gouraud = 2,
    GouraudWithEdges = 3,
    Wireframe2D = 4,
    Wireframe3D = 5,
    Hidden = 6,
    Basic = 7,
    Realistic = 8,
    Conceptual = 9,
    Custom = 10,
    Dim = 11,
    Brighten = 12,
    Thicken = 13,
    LinePattern = 14,
    FacePattern = 15,
    ColorChange = 16
  }
}

namespace Teigha.GraphicsSystem {
  // Enums.
  public enum ClearColor {
    Transparent = 0,
    DeviceBackground = 1,
    PaletteBackground = 2
  }

  public enum DefaultLightingType {
    OneLight = 0,
    TwoLights = 1,
    BackLight = 2
  }

  public enum InvalidationHint {
    kInvalidateIsolines = 0,
    kInvalidateViewportCache = 1,
    kInvalidateAll = 2,
    kInvalidateMaterials = 3,
    kInvalidateLinetypes = 4
  }

  public enum Projection {
    Parallel = 0,
    Perspective = 1
  }

  public enum RenderMode {
    /// <summary>
    /// BoundingBox is -1, below Optimized2D (0), and None is 7, the highest value, not 0.
    /// </summary>
    BoundingBox = -1,
    Optimized2D = 0,
    Wireframe = 1,
    HiddenLine = 2,
    FlatShaded = 3,
    GouraudShaded = 4,
    FlatShadedWithWireframe = 5,
    GouraudShadedWithWireframe = 6,
    None = 7
  }

  public enum RenderType {
    Main = 0,
    Sprite = 1,
    Direct = 2,
    Highlight = 3,
    HighlightSelection = 4,
    DirectTopmost = 5,
    Contrast = 6,
    Count = 7,
    /// <summary>
    /// The user background types are -3 to -1, placed before Main. The user foreground types start
    /// at 7.
    /// </summary>
    UserBg1 = -3,
    UserBg2 = -2,
    UserBg3 = -1,
    /// <summary>
    /// UserFg1 has the same value as Count (7), so ToString on 7 may give either name and a switch
    /// cannot list both.
    /// </summary>
    UserFg1 = 7,
    UserFg2 = 8,
    UserFg3 = 9
  }

  public enum SelectionMode {
    Window = 0,
    Crossing = 1,
    Fence = 2,
    WPoly = 3,
    CPoly = 4,
    /// <summary>
    /// Point is 16, apart from the window, crossing, fence and polygon modes numbered 0 to 4.
    /// </summary>
    Point = 16
  }

  public enum SelectionReactorResult {
    /// <summary>
    /// NotImplemented is int.MinValue, so it cannot collide with any of the small non-negative
    /// results.
    /// </summary>
    NotImplemented = -2147483648,
    Continue = 0,
    Break = 1,
    SkipDrawable = 2
  }

  [System.Flags]
  public enum ViewportFlags {
    /// <summary>
    /// The two bits combine, and 3 sets both. No member is 0, so a zero value has no name.
    /// </summary>
    DependentViewport = 1,
    DependentGeometry = 2
  }

  // Delegates.
  public delegate void GsToBeUnloadedEventHandler(object sender, ModuleEventArgs e);
  /// <summary>
  /// Both view events use the same ViewEventArgs signature, so one handler method can be attached
  /// to either.
  /// </summary>
  public delegate void ViewToBeDestroyedEventHandler(object sender, ViewEventArgs e);
  public delegate void ViewWasCreatedEventHandler(object sender, ViewEventArgs e);
}

namespace Teigha.Internal.DatabaseServices {
  // Enums.
  [Teigha.Runtime.Wrapper("AcDbBlkParamPropertyDescriptor::UnitsType")]
  public enum UnitsType {
    NoUnits = 0,
    Angular = 1,
    Distance = 2,
    Area = 3
  }
}

namespace Teigha.LayerManager {
  // Enums.
  public enum DialogResult {
    /// <summary>
    /// OK is 0, so an uninitialized DialogResult reads as OK rather than Cancel.
    /// </summary>
    OK = 0,
    Cancel = 1,
    UseDefault = 2
  }

}

namespace Teigha.Runtime {
  // Enums.
  public enum AngularUnitFormat {
    /// <summary>
    /// Current is -1 and lies outside the format numbers 0 to 4.
    /// </summary>
    Current = -1,
    Degrees = 0,
    DegreesMinutesSeconds = 1,
    Grads = 2,
    Radians = 3,
    Surveyor = 4
  }

  public enum DistanceUnitFormat {
    /// <summary>
    /// Scientific starts at 1. Zero has no name, so default(DistanceUnitFormat) is not a valid
    /// format.
    /// </summary>
    Current = -1,
    Scientific = 1,
    Decimal = 2,
    Engineering = 3,
    Architectural = 4,
    Fractional = 5
  }

  [System.Flags]
  [Wrapper("OdRx::MTSupport")]
  public enum AdvancedSupportFlags {
    None = 0,
    MultiThreadRenderInLayout = 1,
    MultiThreadRenderInBlock = 2,
    MultiThreadRenderNested = 4,
    /// <summary>
    /// The mask is 15, which covers bits 1, 2, 4 and 8. The 8 bit has no name. Layout | Nested is
    /// 5, and 5 &amp; 15 is still 5.
    /// </summary>
    MultiThreadRenderMask = 15,
    /// <summary>
    /// MultiThreadLoading (128) and HistoryAware (256) lie outside MultiThreadRenderMask, so
    /// masking with it drops them.
    /// </summary>
    MultiThreadLoading = 128,
    HistoryAware = 256
  }

}
