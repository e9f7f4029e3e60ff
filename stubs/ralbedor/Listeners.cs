// Stand-in for the SDK's Java interfaces com.ralbedor.android.listener.AppModuleListener and
// AppListener (the jar is not to be had), for the in-process Java VM. The SDK's Java side calls
// their methods (onModuleLoaded () ..., onServerSync (ArrayList)) through the VM's virtual dispatch,
// which reaches the Java callable wrapper of the managed implementation; so they declare none here.

namespace com.ralbedor.android.listener {

	public interface AppModuleListener {
	}

	public interface AppListener {
	}
}
