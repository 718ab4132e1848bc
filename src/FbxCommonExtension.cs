/*
 * Numbers the effector sets and effector nodes used by characters, both with implicit zero-based
 * values ending in a Last member that equals the count of real entries.
 */
namespace Skill.FbxSDK
{
    /// <summary>
    /// EffectorSetDefault is 0 and the auxiliary sets are 1 to 14, so LastEffectorSetId is 15.
    /// </summary>
    public enum FbxEffectorSetId
    {
        EffectorSetDefault,
        EffectorSetAux1,
        EffectorSetAux2,
        EffectorSetAux3,
        EffectorSetAux4,
        EffectorSetAux5,
        EffectorSetAux6,
        EffectorSetAux7,
        EffectorSetAux8,
        EffectorSetAux9,
        EffectorSetAux10,
        EffectorSetAux11,
        EffectorSetAux12,
        EffectorSetAux13,
        EffectorSetAux14,
        LastEffectorSetId,
    }

    /// <summary>
    /// Values follow declaration order, so inserting a member shifts every later value; the 44
    /// nodes run 0 to 43, with the finger and toe groups at 20–25, 26–31, 32–37 and 38–43, leaving
    /// EffectorLastNodeId at 44.
    /// </summary>
    public enum FbxEffectorNodeId
    {
        EffectorHips,
        EffectorLeftAnkle,
        EffectorRightAnkle,
        EffectorLeftWrist,
        EffectorRightWrist,
        EffectorLeftKnee,
        EffectorRightKnee,
        EffectorLeftElbow,
        EffectorRightElbow,
        EffectorChestOrigin,
        EffectorChestEnd,
        EffectorLeftFoot,
        EffectorRightFoot,
        EffectorLeftShoulder,
        EffectorRightShoulder,
        EffectorHead,
        EffectorLeftHip,
        EffectorRightHip,
        EffectorLeftHand,
        EffectorRightHand,
        EffectorLeftHandThumb,
        EffectorLeftHandIndex,
        EffectorLeftHandMiddle,
        EffectorLeftHandRing,
        EffectorLeftHandPinky,
        EffectorLeftHandExtraFinger,
        EffectorRightHandThumb,
        EffectorRightHandIndex,
        EffectorRightHandMiddle,
        EffectorRightHandRing,
        EffectorRightHandPinky,
        EffectorRightHandExtraFinger,
        EffectorLeftFootThumb,
        EffectorLeftFootIndex,
        EffectorLeftFootMiddle,
        EffectorLeftFootRing,
        EffectorLeftFootPinky,
        EffectorLeftFootExtraFinger,
        EffectorRightFootThumb,
        EffectorRightFootIndex,
        EffectorRightFootMiddle,
        EffectorRightFootRing,
        EffectorRightFootPinky,
        EffectorRightFootExtraFinger,
        EffectorLastNodeId,
    }

}
