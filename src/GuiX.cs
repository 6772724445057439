/*
 * Wraps Unity immediate-mode layout groups as delegates, so a caller's drawing block runs between
 * a matching Begin and End call.
 */
using System;
using UnityEngine;

public static class GuiX
{
    static public Action<Action> Horizontal = horizontalBlockActions =>
    {
        GUILayout.BeginHorizontal();
        horizontalBlockActions.Invoke();
        GUILayout.EndHorizontal();
    };

    static public Action<Action> Vertical = verticalBlockActions =>
    {
        GUILayout.BeginVertical();
        verticalBlockActions.Invoke();
        GUILayout.EndVertical();
    };

    static public Action<GUIStyle, Action> VerticalStyled = (blockStyle, verticalBlockActions) =>
    {
        // A null style falls back to the unstyled BeginVertical overload, so callers may pass null
        // for the default look.
        if (blockStyle == null)
        {
            GUILayout.BeginVertical();
        }
        else
        {
            GUILayout.BeginVertical(blockStyle);
        }

        verticalBlockActions.Invoke();
        GUILayout.EndVertical();
    };
}
