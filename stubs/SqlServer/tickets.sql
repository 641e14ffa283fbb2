-- Ticket table of the SQL Server stand-in: one row per ticket, the ticket as the XML that ExternalDbData
-- reads (Ticket / IDTicket, DateTicket, LigneTicket...). Query: SELECT TicketXml FROM Ticket WHERE IDTicket = @IdTicket
CREATE TABLE Ticket (IDTicket TEXT PRIMARY KEY, TicketXml TEXT NOT NULL);
INSERT INTO Ticket VALUES ('T0001',
'<Ticket><IDTicket>T0001</IDTicket><DateTicket>2024-05-14T10:32:00</DateTicket>'
|| '<LigneTicket><LineID>1</LineID><CodeArticle>A100</CodeArticle><Libelle>Leather bag</Libelle><Qte>1</Qte><PrixNet>240.00</PrixNet><VATrate>20</VATrate><TypeLigne>1</TypeLigne><ModePaiement>2</ModePaiement></LigneTicket>'
|| '<LigneTicket><LineID>2</LineID><CodeArticle>B200</CodeArticle><Libelle>Silk scarf</Libelle><Qte>2</Qte><PrixNet>120.00</PrixNet><VATrate>20</VATrate><TypeLigne>1</TypeLigne><ModePaiement>2</ModePaiement></LigneTicket>'
|| '</Ticket>');
