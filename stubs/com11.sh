#!/usr/bin/env bash
# Stand-in for the wireless AC device on serial port COM11. It makes a
# pseudo-terminal linked as COM11 in the current folder, where the program opens
# it, and prints each line that the program writes to it on standard output.
exec socat -u PTY,link=COM11,raw,echo=0,wait-slave STDOUT
