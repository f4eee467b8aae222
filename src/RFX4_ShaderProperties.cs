/// <summary>
/// Member names mirror shader property names, which ToString() returns.
/// </summary>
public enum RFX4_ShaderProperties
{
    _TintColor = 0,
    _Cutoff = 1,
    _Color = 2,
    _EmissionColor = 3,
    _MaskPow = 4,
    _Cutout = 5,
    _Speed = 6,
    _BumpAmt = 7,
}

/// <summary>
/// _Cutout is 5 above but 3 here.
/// </summary>
public enum RFX4_TextureShaderProperties
{
    _MainTex = 0,
    _DistortTex = 1,
    _Mask = 2,
    _Cutout = 3,
    _CutoutTex = 4,
    _Bump = 5,
    _BumpTex = 6,
    _EmissionTex = 7,
}
