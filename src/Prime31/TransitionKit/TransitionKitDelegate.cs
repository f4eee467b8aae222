/*
 * Contract supplying a shader, mesh and texture for a transition, plus an IEnumerator hook that
 * receives the TransitionKit instance.
 */
using System.Collections;
using UnityEngine;

namespace Prime31.TransitionKit
{
    public interface TransitionKitDelegate
    {
        Shader shaderForTransition();
        Mesh meshForDisplay();
        Texture2D textureForDisplay();
        IEnumerator onScreenObscured(TransitionKit transitionKit);
    }
}
