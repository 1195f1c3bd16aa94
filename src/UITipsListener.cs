/*
 * Callbacks from a tip dialog: confirm with a flag and payload, or cancel.
 */
using UnityEngine;

public interface UITipsListener {
	void doConfirm(int flag, object obj);
	void doCancel();
}
