/*
 * Contracts for objects that expose an id, need synchronous setup, need a later post-setup step,
 * need async setup signalled by an event, or look up queued URLs.
 */
namespace Sanderling {
    public interface IIDentifiable {
        object GetId();
    }

    public interface IRequiresInit {
        void Initialize();
    }

    public interface IRequiresPostInit {
        void PostInitialize();
    }

    public interface IRequiresAsyncInit {
        event LoadingCompleteEventHander InitComplete;
        void Initialize();
    }

    public interface ICanCheckQueue {
        bool IsTrackInQueue(string url);
    }
}
