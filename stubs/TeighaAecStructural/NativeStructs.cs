/*
 * Stand-in for the host's native side of TeighaAecStructural: the native structural classes the
 * wrappers point at. They stay opaque; no code reads their fields.
 */

internal struct AECSDbMember
{
}

internal struct AECSDbMemberStyle
{
}

internal struct AECSDbMemberNodeShape
{
}

internal struct AECSMemberComponent
{
}

internal struct AECSMemberNodeComponent
{
}

internal struct AECSMemberNodeId
{
}

internal struct AECSTrimPlane
{
}
