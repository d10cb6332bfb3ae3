/*
 * Declares a result that exposes a Status, and a callback interface that receives such results
 * through onResult.
 */
using Com.Google.Android.Gms.Common.Api;

namespace Com.Google.Android.Gms.Common.Api {
    public interface Result {
        Status getStatus();
    }
}

namespace Com.Google.Android.Gms.Common.Api {
    public interface ResultCallback<R> where R : Result {
        void onResult(R arg_Result_1);
    }
}
