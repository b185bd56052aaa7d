/*
 * Named value sets shared across the program: sync sources, AutoSync phases, sync status and
 * process kinds, input validation rules and friend kind.
 */
namespace Sanderling {
    public enum SourceType {
        Friend,
        Tag
    }

    public enum AutoSyncCurrentMode {
        ProcessingFriends,
        ProcessingSubscriptions
    }

    public enum SyncStatus {
        InProgress,
        Complete,
        Error,
        Canceled
    }

    public enum SyncProcessType {
        SyncTrack,
        GetFileName
    }

    /// <summary>
    /// Passed to ControlValueValidator.AddControl; one control can carry several, as the password
    /// field does.
    /// </summary>
    public enum ValidationType {
        NonEmpty,
        IllegalChars,
        OptionalContainsValue,
        ContainsOneOrMoreChildren,
        ValidEmail,
        MinCharsEquals6,
        MaxCharsEquals15,
        NoSpaces
    }

    public enum FriendType {
        Friend
    }
}
