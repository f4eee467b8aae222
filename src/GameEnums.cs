/// <summary>
/// Small game-state enums; CarPurchesd, FlareType, InputType, ItemEffect, ItemType and TriggerType
/// start at 0, so their first member is the default.
/// </summary>
public enum CarPurchesd
{
    Equipped = 0,
    Purchased = 1,
    ToPurchased = 2,
    Locked = 3,
}

/// <summary>
/// Starts at 1, as do DoorState and WheelState, so a default value of 0 matches no named member.
/// </summary>
public enum ControlMode
{
    simple = 1,
    touch = 2,
}

public enum DoorState
{
    BothClosed = 1,
    LeftOpen = 2,
    RightOpen = 3,
    LeftClosed = 4,
    RightClosed = 5,
}

public enum FlareType
{
    Negative = 0,
    Positive = 1,
}

public enum InputType
{
    Keyboard = 0,
    Mobile = 1,
}

public enum ItemEffect
{
    Pulsing = 0,
    Fade = 1,
    None = 2,
}

public enum ItemType
{
    Ring = 0,
    Mirror = 1,
    Spoiler = 2,
}

public enum TriggerType
{
    Front = 0,
    Back = 1,
}

public enum WheelState
{
    Normal = 1,
    Left = 2,
    Right = 3,
}
