#!/bin/sh
# Stand-in for the maker's firmware loader, a separate program that is not part of this
# repository. Open bootloader starts it at its fixed path; it only says that it was started
# and loads no firmware.
echo "Firmware loader stand-in started"
