#!/usr/bin/env python3
# Stand-in for EasyWindowsTool, which this loader starts and which is not part of this project.
print("EasyWindowsTool started")
