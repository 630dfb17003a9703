/*
 * Decodes a DVR status block into booleans. GetDvrStatus asks
 * DvrConfigure.taldarenDispGetDvrStatus to fill a 40-byte buffer for the given handle, then reads
 * flags from the first two bytes, highest bit first; the rest of the buffer is not read. Eight of
 * the flags are exposed through properties whose setters change only this object.
 */
using System;
using Com.Taldaren.NetDvr.DispLinker;

namespace Com.Taldaren.NetDvr {
    public class DvrStatus {

        private bool defend;

        public bool Defend {
            get { return defend; }
            set { defend = value; }
        }
        private bool timing;

        public bool Timing {
            get { return timing; }
            set { timing = value; }
        }
        private bool buzzer;

        public bool Buzzer {
            get { return buzzer; }
            set { buzzer = value; }
        }
        private bool panelLock;

        public bool PanelLock {
            get { return panelLock; }
            set { panelLock = value; }
        }
        private bool menu;

        public bool Menu {
            get { return menu; }
            set { menu = value; }
        }
        private bool menuStore;

        public bool MenuStore {
            get { return menuStore; }
            set { menuStore = value; }
        }
        private bool audio;

        public bool Audio {
            get { return audio; }
            set { audio = value; }
        }
        private bool vga;

        public bool VGA {
            get { return vga; }
            set { vga = value; }
        }
        private bool update;
        private bool autoCruise;
        private bool beforeAlarmVideo;
        private bool locale;
        private bool osd;
        private bool pzt;

        private bool play;
        private bool hd;
        private bool backup;
        private bool resume;

        public static DvrStatus GetDvrStatus(int handle) {
            byte[] recv = new byte[40];
            int ret = DvrConfigure.taldarenDispGetDvrStatus(handle, recv, recv.Length);
            // A result of zero or more counts as success; a negative result returns null, so
            // callers must check for null.
            if (ret >= 0) {
                DvrStatus dvrStatus = new DvrStatus();
                // Byte 0 holds, from bit 7 down to bit 0: defend, timing, buzzer, panelLock, menu,
                // menuStore, audio, vga. Example: 0xA1 (1010 0001) sets defend, buzzer and vga and
                // clears the rest.
                dvrStatus.defend = Convert.ToBoolean((recv[0] >> 7) & 0x01);
                dvrStatus.timing = Convert.ToBoolean((recv[0] >> 6) & 0x01);
                dvrStatus.buzzer = Convert.ToBoolean((recv[0] >> 5) & 0x01);
                dvrStatus.panelLock = Convert.ToBoolean((recv[0] >> 4) & 0x01);
                dvrStatus.menu = Convert.ToBoolean((recv[0] >> 3) & 0x01);
                dvrStatus.menuStore = Convert.ToBoolean((recv[0] >> 2) & 0x01);
                dvrStatus.audio = Convert.ToBoolean((recv[0] >> 1) & 0x01);
                dvrStatus.vga = Convert.ToBoolean(recv[0] & 0x01);

                // Only bits 7 to 5 of byte 1 are read, and its lower five bits are ignored.
                dvrStatus.update = Convert.ToBoolean((recv[1] >> 7) & 0x01);
                dvrStatus.autoCruise = Convert.ToBoolean((recv[1] >> 6) & 0x01);
                dvrStatus.beforeAlarmVideo = Convert.ToBoolean((recv[1] >> 5) & 0x01);
                return dvrStatus;
            } else {
                return null;
            }
        }
    }
}
