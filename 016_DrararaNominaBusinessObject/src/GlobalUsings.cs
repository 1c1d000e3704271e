// DatabaseTableATR names the attribute class of Drarara.Base.DefinicionBO in every file of this part.
global using DatabaseTableATR = Drarara.Base.DefinicionBO.DatabaseTableATR;
