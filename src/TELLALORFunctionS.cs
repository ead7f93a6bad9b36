/// <summary>
/// SDK-wide state.
/// </summary>
public static class TELLALORFunctionS {
  /// <summary>1 while the camera image is mirrored (front camera), else 0.</summary>
  public static int mirroring;
}
