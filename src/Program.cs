// Hands control to _SmallBasicProgram._Main, the program's only top-level statement.
_SmallBasicProgram._Main();
