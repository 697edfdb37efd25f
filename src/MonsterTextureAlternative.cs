/*
 * Pairs a monster kind with a main sprite and an optional alternative sprite.
 */
using UnityEngine;
using System;

[Serializable]
public class MonsterTextureAlternative {
    public MonsterKind monsterKind;
    public Sprite main;
    internal Sprite alternative;

    internal Sprite GetCharTexture (bool takeOriginal) {
        // If no alternative sprite is set, the main sprite is returned.
        if (takeOriginal || alternative == null) {
            return main;
        }
        return alternative;
    }
}
